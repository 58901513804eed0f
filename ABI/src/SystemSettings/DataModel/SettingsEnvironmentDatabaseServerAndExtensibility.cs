#pragma warning disable 0108 // new keyword hiding

namespace SystemSettings.DataModel
{
    [global::WinRT.WindowsRuntimeType("SystemSettings.DataModel")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.SystemSettings.DataModel.SettingsEnvironmentDatabaseServer))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::SystemSettings.DataModel.ISettingsEnvironmentDatabase))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::SystemSettings.DataModel.InternalContract), 65536u)]
    public sealed partial class SettingsEnvironmentDatabaseServer : global::SystemSettings.DataModel.ISettingsEnvironmentDatabase, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Native interface pointer used by the equality operators and GetHashCode. It reads
        /// `_inner` directly and only asks the IWinRTObject NativeObject when `_inner` is null.
        /// </summary>
        private nint ThisPtr => (_inner is null? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr);
        /// <summary>
        /// This is the reference passed first to every ABI helper call. It is `_inner` itself,
        /// which the internal constructor has already narrowed to the ISettingsEnvironmentDatabase
        /// IID.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabase => _inner;
        /// <summary>
        /// Always null. The members here reach the native object through the object reference
        /// above, never through an interface instance.
        /// </summary>
        private global::SystemSettings.DataModel.ISettingsEnvironmentDatabase _default => null;
        /// <summary>
        /// Asks the activation factory for a new native instance, which comes back as an
        /// IUnknown-typed reference. It then chains to the internal constructor, which narrows that
        /// reference to ISettingsEnvironmentDatabase before the body runs.
        /// </summary>
        public SettingsEnvironmentDatabaseServer() :
            this(global::WinRT.ActivationFactory<SettingsEnvironmentDatabaseServer>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // This must run after the chained constructor, because ThisPtr reads the `_inner` that
            // the chained constructor set. It ties this managed wrapper to that native pointer in
            // the ComWrappers support layer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Last step of construction, done on the already-narrowed `_inner` after registration.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer yields null, so native callers that pass no object get no wrapper. Any
        /// other pointer goes to MarshalInspectable, which returns the managed
        /// SettingsEnvironmentDatabaseServer for it.
        /// </summary>
        public static global::SystemSettings.DataModel.SettingsEnvironmentDatabaseServer FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<SettingsEnvironmentDatabaseServer>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Used by the public constructor and for wrapping existing native objects. Querying for
        /// the ISettingsEnvironmentDatabase IID means every later ABI call receives a reference to
        /// that interface, whatever interface objRef held.
        /// </summary>
        internal SettingsEnvironmentDatabaseServer(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseMethods.IID);
        }

        /// <summary>
        /// Two wrappers are equal when they hold the same native pointer, so separate wrappers
        /// around one native object compare equal. A null side counts as pointer zero. For example,
        /// null == null gives 0 == 0, which is true, while null against a live wrapper compares 0
        /// with a nonzero pointer, which is false.
        /// </summary>
        public static bool operator ==(SettingsEnvironmentDatabaseServer x, SettingsEnvironmentDatabaseServer y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(SettingsEnvironmentDatabaseServer x, SettingsEnvironmentDatabaseServer y) => !(x == y);
        public bool Equals(SettingsEnvironmentDatabaseServer other) => this == other;
        public override bool Equals(object obj) => obj is SettingsEnvironmentDatabaseServer other && this == other;
        /// <summary>
        /// Hashes the same pointer that `==` compares, so wrappers that are equal always hash
        /// alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Declares that the native object can be taken out of this wrapper. The next member hands
        /// out `_inner` as that object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// CompareExchange stores the new dictionary only if the field is still null. Each caller
        /// then returns whatever the field holds. If two threads race, the first one to store
        /// dictionary A wins, the second sees A already present, and both return A. The spare
        /// dictionary is dropped.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Checks the field first, so only the early accesses go through the interlocked path in
        /// MakeQueryInterfaceCache.
        /// </summary>
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Creates AdditionalTypeData lazily with the same race-tolerant CompareExchange pattern as
        /// MakeQueryInterfaceCache.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Sends id to the native method through the ABI helper. The answer comes back in pValue,
        /// not as a return value. The same shape holds for IsSettingAccessible,
        /// IsSettingTextDynamic and IsSettingGlyphDynamic below.
        /// </summary>
        public void IsSettingApplicable(string id, out bool pValue) => global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseMethods.IsSettingApplicable(_objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabase, id, out pValue);
        /// <summary>
        /// The explicit interface member delegates to the public method, so both entry points share
        /// one native call path.
        /// </summary>
        void global::SystemSettings.DataModel.ISettingsEnvironmentDatabase.IsSettingApplicable(string id, out bool pValue) => this.IsSettingApplicable(id, out pValue);
        public void IsSettingAccessible(string id, out bool pValue) => global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseMethods.IsSettingAccessible(_objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabase, id, out pValue);
        void global::SystemSettings.DataModel.ISettingsEnvironmentDatabase.IsSettingAccessible(string id, out bool pValue) => this.IsSettingAccessible(id, out pValue);
        public void IsSettingTextDynamic(string id, out bool pValue) => global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseMethods.IsSettingTextDynamic(_objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabase, id, out pValue);
        void global::SystemSettings.DataModel.ISettingsEnvironmentDatabase.IsSettingTextDynamic(string id, out bool pValue) => this.IsSettingTextDynamic(id, out pValue);
        public void IsSettingGlyphDynamic(string id, out bool pValue) => global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseMethods.IsSettingGlyphDynamic(_objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabase, id, out pValue);
        void global::SystemSettings.DataModel.ISettingsEnvironmentDatabase.IsSettingGlyphDynamic(string id, out bool pValue) => this.IsSettingGlyphDynamic(id, out pValue);
        /// <summary>
        /// Each add or remove fetches the event source for this wrapper from the ABI helper. Item1
        /// subscribes the handler and Item2 unsubscribes it. The wrapper stores no handler list of
        /// its own.
        /// </summary>
        public event global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler SettingsEnvironmentChanged
        {
            add => global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseMethods.Get_SettingsEnvironmentChanged(_objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabase, this).Item1(value);
            remove => global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseMethods.Get_SettingsEnvironmentChanged(_objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabase, this).Item2(value);
        }
        /// <summary>
        /// The interface event simply routes to the public event's accessors above.
        /// </summary>
        event global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler global::SystemSettings.DataModel.ISettingsEnvironmentDatabase.SettingsEnvironmentChanged
        {
            add
            {
                this.SettingsEnvironmentChanged += value;
            }
            remove
            {
                this.SettingsEnvironmentChanged -= value;
            }
        }

        /// <summary>
        /// Always false. In GetInterface below, only the IInspectable check can therefore stop a
        /// query before it reaches the native object.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// The .NET runtime calls this when native code queries this managed object for an
        /// interface. ppv is zeroed first so the early NotHandled return hands back no pointer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // NotHandled for IInspectable leaves that interface to the runtime's default handling
            // instead of the native object.
            if (this.IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any non-negative value counts as success, with ppv
            // holding the native object's pointer for iid. A negative HRESULT falls through to
            // NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    [global::WinRT.WindowsRuntimeType("SystemSettings.DataModel")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.SystemSettings.DataModel.SettingsExtensibility))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::SystemSettings.DataModel.ISettingsExtensibility))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::SystemSettings.DataModel.InternalContract), 65536u)]
    public sealed partial class SettingsExtensibility : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Same pointer lookup as in SettingsEnvironmentDatabaseServer, used only by the equality
        /// members and GetHashCode of this class.
        /// </summary>
        private nint ThisPtr => (_inner is null? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr);
        /// <summary>
        /// `_inner`, narrowed to the ISettingsExtensibility IID by the internal constructor, is the
        /// reference every ABI helper call below receives.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__SystemSettings_DataModel_ISettingsExtensibility => _inner;
        private global::SystemSettings.DataModel.ISettingsExtensibility _default => null;
        /// <summary>
        /// Activates a new native instance, then chains to the internal constructor so `_inner` is
        /// narrowed before registration reads ThisPtr.
        /// </summary>
        public SettingsExtensibility() :
            this(global::WinRT.ActivationFactory<SettingsExtensibility>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Zero pointer gives null; otherwise MarshalInspectable supplies the SettingsExtensibility
        /// for that pointer.
        /// </summary>
        public static global::SystemSettings.DataModel.SettingsExtensibility FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<SettingsExtensibility>.FromAbi(thisPtr);
        }
        /// <summary>
        /// The As call makes `_inner` an ISettingsExtensibility reference whatever interface objRef
        /// held.
        /// </summary>
        internal SettingsExtensibility(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.SystemSettings.DataModel.ISettingsExtensibilityMethods.IID);
        }

        /// <summary>
        /// Same pointer-identity equality as the other classes here, with null counted as pointer
        /// zero.
        /// </summary>
        public static bool operator ==(SettingsExtensibility x, SettingsExtensibility y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(SettingsExtensibility x, SettingsExtensibility y) => !(x == y);
        public bool Equals(SettingsExtensibility other) => this == other;
        public override bool Equals(object obj) => obj is SettingsExtensibility other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Stays null until the first QueryInterfaceCache access.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Returns the native async operation as is, without awaiting it. When it completes, its
        /// result is a read-only list of SettingsExtensionApp wrappers.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::SystemSettings.DataModel.SettingsExtensionApp>> GetExtensionAppsAsync()
        {
            return global::ABI.SystemSettings.DataModel.ISettingsExtensibilityMethods.GetExtensionAppsAsync(_objRef_global__SystemSettings_DataModel_ISettingsExtensibility);
        }
        /// <summary>
        /// Also returns the native operation unawaited; the bool result is only available once the
        /// operation completes.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<bool> AnyInstalledCategoryAppsAsync()
        {
            return global::ABI.SystemSettings.DataModel.ISettingsExtensibilityMethods.AnyInstalledCategoryAppsAsync(_objRef_global__SystemSettings_DataModel_ISettingsExtensibility);
        }
        /// <summary>
        /// pageUris is handed unchanged to the ABI helper, which marshals the sequence for the
        /// native call. This method checks nothing itself.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::SystemSettings.DataModel.SettingsExtensionApp>> GetExtensionAppsForPageAsync(global::System.Collections.Generic.IEnumerable<string> pageUris)
        {
            return global::ABI.SystemSettings.DataModel.ISettingsExtensibilityMethods.GetExtensionAppsForPageAsync(_objRef_global__SystemSettings_DataModel_ISettingsExtensibility, pageUris);
        }
        /// <summary>
        /// Forwards to the native method and returns its bool operation unawaited.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<bool> CheckIfInstalledExtensionAppsChangedAsync()
        {
            return global::ABI.SystemSettings.DataModel.ISettingsExtensibilityMethods.CheckIfInstalledExtensionAppsChangedAsync(_objRef_global__SystemSettings_DataModel_ISettingsExtensibility);
        }
        /// <summary>
        /// Returns an IAsyncAction, which has no result value, so callers only learn that it
        /// completed or failed.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction SnapshotInstalledExtensionAppsAsync()
        {
            return global::ABI.SystemSettings.DataModel.ISettingsExtensibilityMethods.SnapshotInstalledExtensionAppsAsync(_objRef_global__SystemSettings_DataModel_ISettingsExtensibility);
        }
        /// <summary>
        /// Nothing is stored in the wrapper. Each get and each set crosses to the native object, so
        /// two reads can differ if the native side changes the value in between.
        /// </summary>
        public string Revision
        {
            get
            {
                return global::ABI.SystemSettings.DataModel.ISettingsExtensibilityMethods.get_Revision(_objRef_global__SystemSettings_DataModel_ISettingsExtensibility);
            }
            set
            {
                global::ABI.SystemSettings.DataModel.ISettingsExtensibilityMethods.set_Revision(_objRef_global__SystemSettings_DataModel_ISettingsExtensibility, value);
            }
        }

        /// <summary>
        /// Always false, so GetInterface below declines only IInspectable before querying the
        /// native object.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Same query path as in SettingsEnvironmentDatabaseServer: IInspectable is NotHandled, and
        /// any other IID is Handled only when TryAs on the native object returns a non-negative
        /// HRESULT.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (this.IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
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
    [global::WinRT.WindowsRuntimeType("SystemSettings.DataModel")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.SystemSettings.DataModel.SettingsExtensionApp))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::SystemSettings.DataModel.ISettingsExtensionApp))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::SystemSettings.DataModel.InternalContract), 65536u)]
    public sealed partial class SettingsExtensionApp : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Pointer source for the equality operators and GetHashCode of SettingsExtensionApp.
        /// </summary>
        private nint ThisPtr => (_inner is null? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr);
        /// <summary>
        /// `_inner` narrowed to the ISettingsExtensionApp IID, passed to each property getter's ABI
        /// helper below.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__SystemSettings_DataModel_ISettingsExtensionApp => _inner;
        private global::SystemSettings.DataModel.ISettingsExtensionApp _default => null;
        /// <summary>
        /// There is no public constructor, so wrappers come only from here or the internal
        /// constructor. A zero pointer returns null; any other pointer goes through
        /// MarshalInspectable.
        /// </summary>
        public static global::SystemSettings.DataModel.SettingsExtensionApp FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<SettingsExtensionApp>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Narrows objRef to ISettingsExtensionApp so the getters below always talk to that
        /// interface.
        /// </summary>
        internal SettingsExtensionApp(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.SystemSettings.DataModel.ISettingsExtensionAppMethods.IID);
        }

        /// <summary>
        /// Equality by native pointer. Two wrappers for one native app compare equal even when they
        /// are different managed objects.
        /// </summary>
        public static bool operator ==(SettingsExtensionApp x, SettingsExtensionApp y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(SettingsExtensionApp x, SettingsExtensionApp y) => !(x == y);
        public bool Equals(SettingsExtensionApp other) => this == other;
        public override bool Equals(object obj) => obj is SettingsExtensionApp other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Lazily filled through MakeQueryInterfaceCache on the first QueryInterfaceCache access.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each read calls the native getter, because nothing is cached in this class. Callers that
        /// loop over the links should keep the returned list rather than read the property
        /// repeatedly.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::SystemSettings.DataModel.SettingsExtensionAppLink> AppLinks
        {
            get
            {
                return global::ABI.SystemSettings.DataModel.ISettingsExtensionAppMethods.get_AppLinks(_objRef_global__SystemSettings_DataModel_ISettingsExtensionApp);
            }
        }
        /// <summary>
        /// Read-only, like every property of this class; each access is a native call through the
        /// ABI helper.
        /// </summary>
        public string AssociatedPageUri
        {
            get
            {
                return global::ABI.SystemSettings.DataModel.ISettingsExtensionAppMethods.get_AssociatedPageUri(_objRef_global__SystemSettings_DataModel_ISettingsExtensionApp);
            }
        }
        public string Aumid
        {
            get
            {
                return global::ABI.SystemSettings.DataModel.ISettingsExtensionAppMethods.get_Aumid(_objRef_global__SystemSettings_DataModel_ISettingsExtensionApp);
            }
        }
        public string DisplayName
        {
            get
            {
                return global::ABI.SystemSettings.DataModel.ISettingsExtensionAppMethods.get_DisplayName(_objRef_global__SystemSettings_DataModel_ISettingsExtensionApp);
            }
        }
        /// <summary>
        /// Returned as a read-only list marshaled by the ABI helper on every read.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<string> SearchTerms
        {
            get
            {
                return global::ABI.SystemSettings.DataModel.ISettingsExtensionAppMethods.get_SearchTerms(_objRef_global__SystemSettings_DataModel_ISettingsExtensionApp);
            }
        }
        public string SettingCategory
        {
            get
            {
                return global::ABI.SystemSettings.DataModel.ISettingsExtensionAppMethods.get_SettingCategory(_objRef_global__SystemSettings_DataModel_ISettingsExtensionApp);
            }
        }

        /// <summary>
        /// Always false, leaving IInspectable as the only IID that GetInterface declines outright.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Same query path as the other classes: IInspectable goes back to the runtime, and other
        /// IIDs are Handled only when the native object supports them.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (this.IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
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
    [global::WinRT.WindowsRuntimeType("SystemSettings.DataModel")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.SystemSettings.DataModel.SettingsExtensionAppLink))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::SystemSettings.DataModel.ISettingsExtensionAppLink))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::SystemSettings.DataModel.InternalContract), 65536u)]
    public sealed partial class SettingsExtensionAppLink : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Pointer source for the equality operators and GetHashCode of SettingsExtensionAppLink.
        /// </summary>
        private nint ThisPtr => (_inner is null? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr);
        /// <summary>
        /// `_inner` narrowed to ISettingsExtensionAppLink, passed to ActivateApp and each getter
        /// below.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__SystemSettings_DataModel_ISettingsExtensionAppLink => _inner;
        private global::SystemSettings.DataModel.ISettingsExtensionAppLink _default => null;
        /// <summary>
        /// Like SettingsExtensionApp, this class has no public constructor. Instances come from
        /// this method, with zero yielding null, or from the internal constructor.
        /// </summary>
        public static global::SystemSettings.DataModel.SettingsExtensionAppLink FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<SettingsExtensionAppLink>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Narrows objRef to the ISettingsExtensionAppLink IID so ActivateApp and the getters reach
        /// that interface.
        /// </summary>
        internal SettingsExtensionAppLink(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.SystemSettings.DataModel.ISettingsExtensionAppLinkMethods.IID);
        }

        /// <summary>
        /// Pointer-identity equality, with null treated as pointer zero on either side.
        /// </summary>
        public static bool operator ==(SettingsExtensionAppLink x, SettingsExtensionAppLink y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(SettingsExtensionAppLink x, SettingsExtensionAppLink y) => !(x == y);
        public bool Equals(SettingsExtensionAppLink other) => this == other;
        public override bool Equals(object obj) => obj is SettingsExtensionAppLink other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Lazily filled through MakeQueryInterfaceCache on the first QueryInterfaceCache access.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Takes no arguments and returns nothing. It is a single native call through the ABI
        /// helper, so any error surfaces from that helper call.
        /// </summary>
        public void ActivateApp()
        {
            global::ABI.SystemSettings.DataModel.ISettingsExtensionAppLinkMethods.ActivateApp(_objRef_global__SystemSettings_DataModel_ISettingsExtensionAppLink);
        }
        /// <summary>
        /// Read-only and uncached; each access makes a native call.
        /// </summary>
        public string ActivationParameters
        {
            get
            {
                return global::ABI.SystemSettings.DataModel.ISettingsExtensionAppLinkMethods.get_ActivationParameters(_objRef_global__SystemSettings_DataModel_ISettingsExtensionAppLink);
            }
        }
        public string Aumid
        {
            get
            {
                return global::ABI.SystemSettings.DataModel.ISettingsExtensionAppLinkMethods.get_Aumid(_objRef_global__SystemSettings_DataModel_ISettingsExtensionAppLink);
            }
        }
        public string DisplayName
        {
            get
            {
                return global::ABI.SystemSettings.DataModel.ISettingsExtensionAppLinkMethods.get_DisplayName(_objRef_global__SystemSettings_DataModel_ISettingsExtensionAppLink);
            }
        }

        /// <summary>
        /// Always false, so GetInterface below declines only IInspectable before asking the native
        /// object.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Same query path as the other classes: ppv stays zero on the IInspectable branch, and any
        /// other IID is Handled only when TryAs returns a non-negative HRESULT.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (this.IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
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
#pragma warning restore 0108
