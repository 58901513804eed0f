/*
 * Wraps the native settings-environment-database object. For a given setting id, it reports
 * whether the setting is applicable, whether it is accessible, and whether its text or glyph is
 * dynamic, and it raises an event when the environment changes. An instance can be created
 * directly, which activates a new native instance, or it can wrap an existing pointer through
 * FromAbi. Static helpers use the activation factory's statics interface, fetched once and cached
 * in a static field shared by every caller. Instance methods call through the reference held in
 * _inner, and wrappers compare equal when they share a native pointer.
 */
namespace SystemSettings.DataModel
{
    [global::WinRT.WindowsRuntimeTypeAttribute("SystemSettings.DataModel")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.SystemSettings.DataModel.SettingsEnvironmentDatabase))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(SystemSettings.DataModel.ISettingsEnvironmentDatabase))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(InternalContract), 65536u)]
    public sealed partial class SettingsEnvironmentDatabase : global::System.Runtime.InteropServices.ICustomQueryInterface,
    SystemSettings.DataModel.ISettingsEnvironmentDatabase,
    global::WinRT.IWinRTObject,
    global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
    global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// The pointer is read from _inner, and NativeObject returns _inner too, so either branch
        /// reads the same reference.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabase => _inner;
        private SystemSettings.DataModel.ISettingsEnvironmentDatabase _default => null;

        /// <summary>
        /// The chained constructor activates the class and sets _inner first; ThisPtr is only valid
        /// after that. This is why registering the wrapper for the native pointer and initializing
        /// tracking come in this order.
        /// </summary>
        public SettingsEnvironmentDatabase() : this(global::WinRT.ActivationFactory<SettingsEnvironmentDatabase>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>()) {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Returns the activation factory cast to interface T, reaching factory interfaces that are
        /// not wrapped here.
        /// </summary>
        public static T As<T>()
        {
            return global::WinRT.ActivationFactory<SystemSettings.DataModel.SettingsEnvironmentDatabase>.AsInterface<T>();
        }
        /// <summary>
        /// The static field is set at most once. CompareExchange writes only over null and returns
        /// the prior value, so a null return means this call's reference was stored and is reread;
        /// otherwise another thread's earlier reference is used.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabaseStatics() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabaseStatics, global::WinRT.ActivationFactory<SystemSettings.DataModel.SettingsEnvironmentDatabase>.As(global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseStaticsMethods.IID), null) ?? ___objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabaseStatics;
        private static global::WinRT.IObjectReference _objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabaseStatics => ___objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabaseStatics ?? Make___objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabaseStatics();
        /// <summary>
        /// Both static getters return object, so the concrete type of the result is set by the
        /// native side.
        /// </summary>
        public static object GetSettingsEnvironment() => global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseStaticsMethods.GetSettingsEnvironment(_objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabaseStatics);
        public static object GetSettingsEnvironmentForUser(Windows.System.User user) => global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseStaticsMethods.GetSettingsEnvironmentForUser(_objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabaseStatics, user);
        /// <summary>
        /// A zero pointer returns null instead of creating a wrapper.
        /// </summary>
        public static SystemSettings.DataModel.SettingsEnvironmentDatabase FromAbi(nint thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<SystemSettings.DataModel.SettingsEnvironmentDatabase>.FromAbi(thisPtr);
        /// <summary>
        /// Queries the given reference for the ISettingsEnvironmentDatabase IID, and every instance
        /// method calls through the stored result.
        /// </summary>
        internal SettingsEnvironmentDatabase(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseMethods.IID);
        /// <summary>
        /// Wrappers are equal when their native pointers match. Null is treated as pointer zero, so
        /// two nulls are equal and null never equals a live wrapper.
        /// </summary>
        public static bool operator ==(SystemSettings.DataModel.SettingsEnvironmentDatabase x, SystemSettings.DataModel.SettingsEnvironmentDatabase y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        public static bool operator !=(SystemSettings.DataModel.SettingsEnvironmentDatabase x, SystemSettings.DataModel.SettingsEnvironmentDatabase y) => !(x == y);
        public bool Equals(SystemSettings.DataModel.SettingsEnvironmentDatabase other) => this == other;
        public override bool Equals(object obj) => obj is SystemSettings.DataModel.SettingsEnvironmentDatabase other && this == other;
        /// <summary>
        /// Hashing the pointer that == compares keeps equal wrappers in the same hash bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// The native call writes the answer into pValue. The explicit interface version below
        /// forwards here, so both reach one native call.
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
        /// Get_SettingsEnvironmentChanged returns paired add and remove delegates tied to this
        /// wrapper and its native interface. Item1 subscribes and Item2 unsubscribes, so removal
        /// takes the same delegate that was added.
        /// </summary>
        public event SystemSettings.DataModel.SettingsEnvironmentChangedHandler SettingsEnvironmentChanged
        {
            add => global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseMethods.Get_SettingsEnvironmentChanged(_objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabase, this).Item1(value);
            remove => global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseMethods.Get_SettingsEnvironmentChanged(_objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabase, this).Item2(value);
        }
        /// <summary>
        /// Interface-typed subscriptions forward to the public event, so both routes use the same
        /// native add and remove.
        /// </summary>
        event SystemSettings.DataModel.SettingsEnvironmentChangedHandler SystemSettings.DataModel.ISettingsEnvironmentDatabase.SettingsEnvironmentChanged { add => SettingsEnvironmentChanged += value; remove => SettingsEnvironmentChanged -= value; }

        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Serves native QueryInterface calls. ppv is zeroed first, and since
        /// IsOverridableInterface returns false, only IInspectable is left unhandled for default
        /// handling. Other IIDs are requested from the wrapped object, where an HRESULT of zero or
        /// above from TryAs means ppv holds the interface.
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
