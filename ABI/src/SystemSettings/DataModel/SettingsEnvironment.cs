/*
 * Wraps the native settings-environment object. For a given setting id, its methods report whether
 * the setting is applicable, whether it is accessible, and whether its text or glyph is dynamic,
 * and its event reports environment changes. Instances come only from native pointers, through
 * FromAbi or the internal constructor, since no public constructor is declared. Static calls go
 * through the activation factory's statics interface, which is queried once and cached in a static
 * field shared by all callers. Each instance method passes the reference held in _inner to the
 * matching native call, and equality rests on native pointer identity.
 */
namespace SystemSettings.DataModel
{
    [global::WinRT.WindowsRuntimeTypeAttribute("SystemSettings.DataModel")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.SystemSettings.DataModel.SettingsEnvironment))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(SystemSettings.DataModel.ISettingsEnvironmentDatabase))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(InternalContract), 65536u)]
    public sealed partial class SettingsEnvironment : global::System.Runtime.InteropServices.ICustomQueryInterface,
    SystemSettings.DataModel.ISettingsEnvironmentDatabase,
    global::WinRT.IWinRTObject,
    global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
    global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabase => _inner;
        private SystemSettings.DataModel.ISettingsEnvironmentDatabase _default => null;
        /// <summary>
        /// Returns the class's activation factory viewed as the requested interface T, giving
        /// access to factory interfaces that are not wrapped here.
        /// </summary>
        public static T As<T>()
        {
            return global::WinRT.ActivationFactory<SystemSettings.DataModel.SettingsEnvironment>.AsInterface<T>();
        }
        /// <summary>
        /// CompareExchange publishes the statics reference only if the static field is still null.
        /// A null return means this call stored it and the ?? rereads the field; otherwise the
        /// reference another thread stored first wins and this one is dropped.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabaseStatics() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabaseStatics, global::WinRT.ActivationFactory<SystemSettings.DataModel.SettingsEnvironment>.As(global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseStaticsMethods.IID), null) ?? ___objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabaseStatics;
        private static global::WinRT.IObjectReference _objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabaseStatics => ___objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabaseStatics ?? Make___objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabaseStatics();
        /// <summary>
        /// Both static getters are typed only as object, so the concrete type of the result is
        /// decided by the native side.
        /// </summary>
        public static object GetSettingsEnvironment() => global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseStaticsMethods.GetSettingsEnvironment(_objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabaseStatics);
        public static object GetSettingsEnvironmentForUser(Windows.System.User user) => global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseStaticsMethods.GetSettingsEnvironmentForUser(_objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabaseStatics, user);
        /// <summary>
        /// A zero native pointer yields null rather than a wrapper.
        /// </summary>
        public static SystemSettings.DataModel.SettingsEnvironment FromAbi(nint thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<SystemSettings.DataModel.SettingsEnvironment>.FromAbi(thisPtr);
        /// <summary>
        /// The given reference is queried for the ISettingsEnvironmentDatabase IID, and every
        /// instance method later calls through that result.
        /// </summary>
        internal SettingsEnvironment(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseMethods.IID);
        /// <summary>
        /// Equality means the wrappers share the same native pointer. Null counts as pointer zero,
        /// so null == null is true and null never matches a live wrapper.
        /// </summary>
        public static bool operator ==(SystemSettings.DataModel.SettingsEnvironment x, SystemSettings.DataModel.SettingsEnvironment y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        public static bool operator !=(SystemSettings.DataModel.SettingsEnvironment x, SystemSettings.DataModel.SettingsEnvironment y) => !(x == y);
        public bool Equals(SystemSettings.DataModel.SettingsEnvironment other) => this == other;
        public override bool Equals(object obj) => obj is SystemSettings.DataModel.SettingsEnvironment other && this == other;
        /// <summary>
        /// The hash uses the same pointer that == compares, which keeps Equals and GetHashCode
        /// consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// The native call fills pValue. The public method and its explicit interface twin below
        /// reach the same native call.
        /// </summary>
        public void IsSettingApplicable(string id, out bool pValue) => global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseMethods.IsSettingApplicable(_objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabase, id, out pValue);
        void SystemSettings.DataModel.ISettingsEnvironmentDatabase.IsSettingApplicable(string id, out bool pValue) => IsSettingApplicable(id, out pValue);
        public void IsSettingAccessible(string id, out bool pValue) => global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseMethods.IsSettingAccessible(_objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabase, id, out pValue);
        void SystemSettings.DataModel.ISettingsEnvironmentDatabase.IsSettingAccessible(string id, out bool pValue) => IsSettingAccessible(id, out pValue);
        public void IsSettingTextDynamic(string id, out bool pValue) => global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseMethods.IsSettingTextDynamic(_objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabase, id, out pValue);
        void SystemSettings.DataModel.ISettingsEnvironmentDatabase.IsSettingTextDynamic(string id, out bool pValue) => IsSettingTextDynamic(id, out pValue);
        public void IsSettingGlyphDynamic(string id, out bool pValue) => global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseMethods.IsSettingGlyphDynamic(_objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabase, id, out pValue);
        void SystemSettings.DataModel.ISettingsEnvironmentDatabase.IsSettingGlyphDynamic(string id, out bool pValue) => IsSettingGlyphDynamic(id, out pValue);
        /// <summary>
        /// Get_SettingsEnvironmentChanged returns a pair of delegates bound to this wrapper and its
        /// native interface. Item1 subscribes a handler and Item2 unsubscribes one, so a handler is
        /// removed by passing the same delegate to remove.
        /// </summary>
        public event SystemSettings.DataModel.SettingsEnvironmentChangedHandler SettingsEnvironmentChanged
        {
            add => global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseMethods.Get_SettingsEnvironmentChanged(_objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabase, this).Item1(value);
            remove => global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseMethods.Get_SettingsEnvironmentChanged(_objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabase, this).Item2(value);
        }
        /// <summary>
        /// Subscriptions made through the interface type are forwarded to the public event, so both
        /// paths take the same native route.
        /// </summary>
        event SystemSettings.DataModel.SettingsEnvironmentChangedHandler SystemSettings.DataModel.ISettingsEnvironmentDatabase.SettingsEnvironmentChanged { add => SettingsEnvironmentChanged += value; remove => SettingsEnvironmentChanged -= value; }

        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Handles native QueryInterface requests. ppv starts at zero, and because
        /// IsOverridableInterface returns false, only IInspectable is declined outright. Every
        /// other IID is tried on the wrapped native object, and a non-negative HRESULT from TryAs
        /// reports success with ppv set.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (this.IsOverridableInterface(in iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
