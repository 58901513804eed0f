/*
 * Wraps a native settings-database runtime object so managed code can look up setting items by id,
 * either in general or for a given user. Every member routes to a native interface pointer. The
 * main interface is held in _inner, and a per-user interface is obtained from the same native
 * object on first use and then cached. Equality and hashing compare the underlying native pointers
 * rather than wrapper instances, and native QueryInterface requests other than IInspectable are
 * forwarded to the wrapped object.
 */
namespace SystemSettings.DataModel {
    [global::WinRT.WindowsRuntimeTypeAttribute("SystemSettings.DataModel")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.SystemSettings.DataModel.SettingsDatabase))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(SystemSettings.DataModel.ISettingsDatabase))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(InternalContract), 65536u)]
    public sealed partial class SettingsDatabase : global::System.Runtime.InteropServices.ICustomQueryInterface,
    SystemSettings.DataModel.ISettingsDatabase,
    SystemSettings.DataModel.ISettingsDatabaseForUser,
    global::WinRT.IWinRTObject,
    global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
    global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// The native pointer is read from _inner, and NativeObject also returns _inner, so both
        /// branches read the same reference.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__SystemSettings_DataModel_ISettingsDatabase => _inner;
        /// <summary>
        /// Creation is lazy and tolerates races. CompareExchange stores the freshly queried
        /// reference only if the field is still null and returns the old value. A null result means
        /// this call won, so the ?? reads the field it just stored; otherwise the reference another
        /// thread stored first is kept and this one is dropped.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__SystemSettings_DataModel_ISettingsDatabaseForUser() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__SystemSettings_DataModel_ISettingsDatabaseForUser, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.SystemSettings.DataModel.ISettingsDatabaseForUserMethods.IID), null) ?? ___objRef_global__SystemSettings_DataModel_ISettingsDatabaseForUser;
        private global::WinRT.IObjectReference _objRef_global__SystemSettings_DataModel_ISettingsDatabaseForUser => ___objRef_global__SystemSettings_DataModel_ISettingsDatabaseForUser ?? Make___objRef_global__SystemSettings_DataModel_ISettingsDatabaseForUser();
        private SystemSettings.DataModel.ISettingsDatabase _default => null;

        /// <summary>
        /// The chained constructor runs first so that _inner already holds the ISettingsDatabase
        /// reference. Only then can ThisPtr be read to register this wrapper for the new native
        /// pointer and initialize its tracking.
        /// </summary>
        public SettingsDatabase() : this(global::WinRT.ActivationFactory<SettingsDatabase>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>()) {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer maps to null instead of to a wrapper.
        /// </summary>
        public static SystemSettings.DataModel.SettingsDatabase FromAbi(nint thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<SystemSettings.DataModel.SettingsDatabase>.FromAbi(thisPtr);
        internal SettingsDatabase(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.SystemSettings.DataModel.ISettingsDatabaseMethods.IID);
        /// <summary>
        /// Two wrappers are equal when they point at the same native object. Null counts as pointer
        /// zero, so two nulls compare equal and null never equals a live wrapper.
        /// </summary>
        public static bool operator ==(SystemSettings.DataModel.SettingsDatabase x, SystemSettings.DataModel.SettingsDatabase y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        public static bool operator !=(SystemSettings.DataModel.SettingsDatabase x, SystemSettings.DataModel.SettingsDatabase y) => !(x == y);
        public bool Equals(SystemSettings.DataModel.SettingsDatabase other) => this == other;
        public override bool Equals(object obj) => obj is SystemSettings.DataModel.SettingsDatabase other && this == other;
        /// <summary>
        /// Hashes the same native pointer that the == operator compares, so equal wrappers hash
        /// alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public SystemSettings.DataModel.ISettingItem GetSetting(string id) => global::ABI.SystemSettings.DataModel.ISettingsDatabaseMethods.GetSetting(_objRef_global__SystemSettings_DataModel_ISettingsDatabase, id);
        SystemSettings.DataModel.ISettingItem SystemSettings.DataModel.ISettingsDatabase.GetSetting(string id) => GetSetting(id);
        /// <summary>
        /// The per-user call goes through the lazily queried interface, so the first call here is
        /// the one that asks the native object for it.
        /// </summary>
        public SystemSettings.DataModel.ISettingItem GetSettingForUser(Windows.System.User user, string id) => global::ABI.SystemSettings.DataModel.ISettingsDatabaseForUserMethods.GetSettingForUser(_objRef_global__SystemSettings_DataModel_ISettingsDatabaseForUser, user, id);
        SystemSettings.DataModel.ISettingItem SystemSettings.DataModel.ISettingsDatabaseForUser.GetSettingForUser(Windows.System.User user, string id) => GetSettingForUser(user, id);

        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Answers native QueryInterface calls. IsOverridableInterface returns false, so only
        /// IInspectable is left to default handling. Any other IID is asked of the wrapped object,
        /// and a non-negative HRESULT from TryAs means the interface exists and ppv holds it.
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
