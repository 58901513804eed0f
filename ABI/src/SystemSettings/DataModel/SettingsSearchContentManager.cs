/*
 * Wraps a native Windows Runtime object that answers questions about search features and about the
 * settings search database. The object is either activated fresh or wrapped from an existing
 * reference, and is then queried for the feature-control interface, which is stored in _inner.
 * Each public member forwards to a static ABI helper, passing the object reference for the
 * interface that declares it. The two database interface references are queried from the native
 * object on first use and cached with compare-exchange. Equality and hashing compare native
 * pointers, and ICustomQueryInterface passes most interface requests on to the native object.
 */
namespace SystemSettings.DataModel
{
    [global::WinRT.WindowsRuntimeTypeAttribute("SystemSettings.DataModel")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.SystemSettings.DataModel.SettingsSearchContentManager))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(ISettingsSearchContentFeatureControl))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(InternalContract), 65536u)]
    public sealed partial class SettingsSearchContentManager : global::SystemSettings.DataModel.ISettingsSearchDatabase2, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// Native pointer used for identity. It prefers _inner and otherwise reads NativeObject,
        /// which also returns _inner, so both paths give the same pointer.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner is not null)
                {
                    return _inner.ThisPtr;
                }

                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>
        /// Feature-control calls can use _inner directly because the internal constructor already
        /// queried the object for this interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__SystemSettings_DataModel_ISettingsSearchContentFeatureControl => _inner;

        private global::WinRT.IObjectReference Make___objRef_global__SystemSettings_DataModel_ISettingsSearchDatabase()
        {
            // CompareExchange stores the queried reference only while the field is still null. If
            // two threads race, both return the reference stored first, and the later query result
            // is dropped.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__SystemSettings_DataModel_ISettingsSearchDatabase, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.SystemSettings.DataModel.ISettingsSearchDatabaseMethods.IID), null);
            return ___objRef_global__SystemSettings_DataModel_ISettingsSearchDatabase;
        }
        /// <summary>
        /// Once the field is set, the null-coalesce skips the query entirely.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__SystemSettings_DataModel_ISettingsSearchDatabase => ___objRef_global__SystemSettings_DataModel_ISettingsSearchDatabase ?? Make___objRef_global__SystemSettings_DataModel_ISettingsSearchDatabase();

        private global::WinRT.IObjectReference Make___objRef_global__SystemSettings_DataModel_ISettingsSearchDatabase2()
        {
            // This follows the same once-only pattern for the second database interface, which is
            // needed only by GetServiceDrivenSearchNestedData.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__SystemSettings_DataModel_ISettingsSearchDatabase2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.SystemSettings.DataModel.ISettingsSearchDatabase2Methods.IID), null);
            return ___objRef_global__SystemSettings_DataModel_ISettingsSearchDatabase2;
        }
        private global::WinRT.IObjectReference _objRef_global__SystemSettings_DataModel_ISettingsSearchDatabase2 => ___objRef_global__SystemSettings_DataModel_ISettingsSearchDatabase2 ?? Make___objRef_global__SystemSettings_DataModel_ISettingsSearchDatabase2();


        private global::SystemSettings.DataModel.ISettingsSearchContentFeatureControl _default => null;
        /// <summary>
        /// Activates a new native instance through the activation factory and chains to the
        /// internal constructor, which runs the interface query. Only after that is ThisPtr usable,
        /// so registration has to follow the chained call.
        /// </summary>
        public SettingsSearchContentManager() : this(global::WinRT.ActivationFactory<global::SystemSettings.DataModel.SettingsSearchContentManager>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static global::SystemSettings.DataModel.SettingsSearchContentManager FromAbi(nint thisPtr)
        {
            // A zero pointer maps to null instead of a wrapper around nothing.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::SystemSettings.DataModel.SettingsSearchContentManager>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Only the feature-control interface is queried here. The database interfaces wait until
        /// one of their members is first called.
        /// </summary>
        internal SettingsSearchContentManager(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.SystemSettings.DataModel.ISettingsSearchContentFeatureControlMethods.IID);

        /// <summary>
        /// Two wrappers are equal when their native pointers match. A null operand counts as
        /// pointer zero, so two nulls compare equal.
        /// </summary>
        public static bool operator ==(SettingsSearchContentManager x, SettingsSearchContentManager y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(SettingsSearchContentManager x, SettingsSearchContentManager y) => !(x == y);

 
        public bool Equals(SettingsSearchContentManager other) => this == other;
        public override bool Equals(object obj) => obj is SettingsSearchContentManager other && this == other;

        /// <summary>
        /// Hashing uses the same ThisPtr as equality, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // The dictionary is created lazily, and compare-exchange keeps whichever instance was
            // stored first, so every caller shares one cache.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // This uses the same lazy, first-stored-wins creation as the query interface cache.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// featureId is passed through unchanged, and the answer comes back through the out
        /// parameter instead of a return value.
        /// </summary>
        public void GetIsSearchFeatureEnabled(string featureId, out bool value) => global::ABI.SystemSettings.DataModel.ISettingsSearchContentFeatureControlMethods.GetIsSearchFeatureEnabled(_objRef_global__SystemSettings_DataModel_ISettingsSearchContentFeatureControl, featureId, out value);
        /// <summary>
        /// Returns the pending native operation without awaiting it, so completion and errors
        /// surface through the returned IAsyncOperation.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> GetSearchDatabaseAsync() => global::ABI.SystemSettings.DataModel.ISettingsSearchDatabaseMethods.GetSearchDatabaseAsync(_objRef_global__SystemSettings_DataModel_ISettingsSearchDatabase);
        public string GetServiceDrivenSearchData() => global::ABI.SystemSettings.DataModel.ISettingsSearchDatabaseMethods.GetServiceDrivenSearchData(_objRef_global__SystemSettings_DataModel_ISettingsSearchDatabase);
        public string GetServiceDrivenSearchNestedData() => global::ABI.SystemSettings.DataModel.ISettingsSearchDatabase2Methods.GetServiceDrivenSearchNestedData(_objRef_global__SystemSettings_DataModel_ISettingsSearchDatabase2);
        /// <summary>
        /// The explicit interface member delegates to the public method, so both call paths use the
        /// ISettingsSearchDatabase2 reference.
        /// </summary>
        string global::SystemSettings.DataModel.ISettingsSearchDatabase2.GetServiceDrivenSearchNestedData() => GetServiceDrivenSearchNestedData();
        /// <summary>
        /// Each of these property reads makes a native call on every access; no value is cached on
        /// the managed side.
        /// </summary>
        public string DatabasePath => global::ABI.SystemSettings.DataModel.ISettingsSearchDatabaseMethods.get_DatabasePath(_objRef_global__SystemSettings_DataModel_ISettingsSearchDatabase);
        public ulong DatabaseRevision => global::ABI.SystemSettings.DataModel.ISettingsSearchDatabaseMethods.get_DatabaseRevision(_objRef_global__SystemSettings_DataModel_ISettingsSearchDatabase);
        public uint FeatureStateDigest => global::ABI.SystemSettings.DataModel.ISettingsSearchContentFeatureControlMethods.get_FeatureStateDigest(_objRef_global__SystemSettings_DataModel_ISettingsSearchContentFeatureControl);
        public uint FeatureStateRevision => global::ABI.SystemSettings.DataModel.ISettingsSearchContentFeatureControlMethods.get_FeatureStateRevision(_objRef_global__SystemSettings_DataModel_ISettingsSearchContentFeatureControl);

        /// <summary>
        /// Returns false for every IID, so the check below never skips forwarding because of this
        /// method.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable requests get NotHandled so the default interop handling answers them
            // instead of the native object.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            // TryAs returns an HRESULT, and any non-negative value means success, so ppv then
            // holds the native interface pointer. Failures fall through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
