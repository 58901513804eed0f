#pragma warning disable CA1416 // Validate platform compatibility
namespace ABI.SystemSettings.DataModel
{
    // The calls from managed code into a native object: each method calls its interface's vtable
    // slot (6 + the number that ends its Do_Abi_ name) and turns a failing HRESULT into an exception.

    public static class ISettingItemMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingItem).GUID;

        public static string get_Id(global::WinRT.IObjectReference _obj) => AbiCall.GetString(_obj, 6);
        public static unsafe global::SystemSettings.DataModel.SettingType get_Type(global::WinRT.IObjectReference _obj) => (global::SystemSettings.DataModel.SettingType)AbiCall.Get<int>(_obj, 7);
        public static bool get_IsSetByGroupPolicy(global::WinRT.IObjectReference _obj) => AbiCall.Get<byte>(_obj, 8) != 0;
        public static bool get_IsEnabled(global::WinRT.IObjectReference _obj) => AbiCall.Get<byte>(_obj, 9) != 0;
        public static bool get_IsApplicable(global::WinRT.IObjectReference _obj) => AbiCall.Get<byte>(_obj, 10) != 0;
        public static string get_Description(global::WinRT.IObjectReference _obj) => AbiCall.GetString(_obj, 11);
        public static bool get_IsUpdating(global::WinRT.IObjectReference _obj) => AbiCall.Get<byte>(_obj, 12) != 0;
        public static object GetValue(global::WinRT.IObjectReference _obj, string name) => AbiCall.GetObject(_obj, 13, name);
        public static void SetValue(global::WinRT.IObjectReference _obj, string name, object pValue) => AbiCall.SetObject(_obj, 14, name, pValue);
        public static object GetProperty(global::WinRT.IObjectReference _obj, string name) => AbiCall.GetObject(_obj, 15, name);
        public static void SetProperty(global::WinRT.IObjectReference _obj, string name, object pValue) => AbiCall.SetObject(_obj, 16, name, pValue);

        public static unsafe void Invoke(global::WinRT.IObjectReference _obj, global::Windows.UI.Core.CoreWindow window, global::Windows.Foundation.Rect rect)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __window = default;
            try
            {
                __window = global::ABI.Windows.UI.Core.CoreWindow.CreateMarshaler2(window);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Windows.Foundation.Rect, int>**)ThisPtr)[17](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__window), rect));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__window);
            }
        }

        private static readonly global::System.Runtime.CompilerServices.ConditionalWeakTable<object, SettingChangedEventSource> _SettingChanged = new();

        /// <summary>
        /// One event source per managed wrapper, so every add and remove for the same object reaches
        /// the same native registration.
        /// </summary>
        public static (global::System.Action<global::Windows.Foundation.TypedEventHandler<object, string>> Subscriber, global::System.Action<global::Windows.Foundation.TypedEventHandler<object, string>> Unsubscriber) Get_SettingChanged(global::WinRT.IObjectReference _obj, object _thisObj) => _SettingChanged.GetValue(_thisObj, (key) => new SettingChangedEventSource(_obj)).EventActions;

        private sealed class SettingChangedEventSource : global::WinRT.EventSource<global::Windows.Foundation.TypedEventHandler<object, string>>
        {
            public SettingChangedEventSource(global::WinRT.IObjectReference _obj) : base(_obj, 18) { }

            protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::Windows.Foundation.TypedEventHandler<object, string> handler) => global::ABI.Windows.Foundation.TypedEventHandler<object, string>.CreateMarshaler2(handler);

            protected override global::ABI.WinRT.Interop.EventSourceState<global::Windows.Foundation.TypedEventHandler<object, string>> CreateEventSourceState() => new EventState(ObjectReference.ThisPtr, Index);

            private sealed class EventState : global::ABI.WinRT.Interop.EventSourceState<global::Windows.Foundation.TypedEventHandler<object, string>>
            {
                public EventState(nint obj, int index) : base(obj, index) { }

                protected override global::Windows.Foundation.TypedEventHandler<object, string> GetEventInvoke() => (sender, args) => TargetDelegate?.Invoke(sender, args);
            }
        }
    }

    public static class ISettingItem2Methods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingItem2).GUID;

        public static unsafe object GetValueForUser(global::WinRT.IObjectReference _obj, string userSid, string name)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            var __userSid = global::WinRT.MarshalString.CreateMarshaler(userSid);
            var __name = global::WinRT.MarshalString.CreateMarshaler(name);
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalString.GetAbi(__userSid), global::WinRT.MarshalString.GetAbi(__name), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInspectable<object>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__userSid);
                global::WinRT.MarshalString.DisposeMarshaler(__name);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        public static unsafe void SetValueForUser(global::WinRT.IObjectReference _obj, string userSid, string name, object pValue)
        {
            var ThisPtr = _obj.ThisPtr;
            var __userSid = global::WinRT.MarshalString.CreateMarshaler(userSid);
            var __name = global::WinRT.MarshalString.CreateMarshaler(name);
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                __value = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(pValue);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalString.GetAbi(__userSid), global::WinRT.MarshalString.GetAbi(__name), global::WinRT.MarshalInspectable<object>.GetAbi(__value)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__userSid);
                global::WinRT.MarshalString.DisposeMarshaler(__name);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__value);
            }
        }

        public static unsafe bool GetIsEnabledForUser(global::WinRT.IObjectReference _obj, string userSid)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            var __userSid = global::WinRT.MarshalString.CreateMarshaler(userSid);
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, byte*, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalString.GetAbi(__userSid), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__userSid);
            }
        }
    }

    public static class ISettingItemTelemetryMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingItemTelemetry).GUID;

        public static global::System.Guid get_PageSessionId(global::WinRT.IObjectReference _obj) => AbiCall.Get<global::System.Guid>(_obj, 6);

        public static unsafe void SetPageSessionId(global::WinRT.IObjectReference _obj, global::System.Guid pageContext)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Guid, int>**)ThisPtr)[7](ThisPtr, pageContext));
            global::System.GC.KeepAlive(_obj);
        }
    }

    public static class ISettingsAppNotificationMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingsAppNotification).GUID;

        public static void OnSettingsAppSuspending(global::WinRT.IObjectReference _obj) => AbiCall.Call(_obj, 6);
        public static void OnSettingsAppResuming(global::WinRT.IObjectReference _obj) => AbiCall.Call(_obj, 7);
    }

    public static class ISettingsDatabaseMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingsDatabase).GUID;

        public static unsafe global::SystemSettings.DataModel.ISettingItem GetSetting(global::WinRT.IObjectReference _obj, string id)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            var __id = global::WinRT.MarshalString.CreateMarshaler(id);
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalString.GetAbi(__id), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::SystemSettings.DataModel.ISettingItem>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__id);
                global::WinRT.MarshalInterface<global::SystemSettings.DataModel.ISettingItem>.DisposeAbi(__retval);
            }
        }
    }

    public static class ISettingsDatabaseForUserMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingsDatabaseForUser).GUID;

        public static unsafe global::SystemSettings.DataModel.ISettingItem GetSettingForUser(global::WinRT.IObjectReference _obj, global::Windows.System.User user, string id)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            global::WinRT.ObjectReferenceValue __user = default;
            var __id = global::WinRT.MarshalString.CreateMarshaler(id);
            try
            {
                __user = global::ABI.Windows.System.User.CreateMarshaler2(user);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__user), global::WinRT.MarshalString.GetAbi(__id), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::SystemSettings.DataModel.ISettingItem>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__user);
                global::WinRT.MarshalString.DisposeMarshaler(__id);
                global::WinRT.MarshalInterface<global::SystemSettings.DataModel.ISettingItem>.DisposeAbi(__retval);
            }
        }
    }

    public static partial class ISettingsEnvironmentDatabaseMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingsEnvironmentDatabase).GUID;

        public static void IsSettingApplicable(global::WinRT.IObjectReference _obj, string id, out bool pValue) => pValue = AbiCall.GetBool(_obj, 6, id);
        public static void IsSettingAccessible(global::WinRT.IObjectReference _obj, string id, out bool pValue) => pValue = AbiCall.GetBool(_obj, 7, id);
        public static void IsSettingTextDynamic(global::WinRT.IObjectReference _obj, string id, out bool pValue) => pValue = AbiCall.GetBool(_obj, 8, id);
        public static void IsSettingGlyphDynamic(global::WinRT.IObjectReference _obj, string id, out bool pValue) => pValue = AbiCall.GetBool(_obj, 9, id);

        internal static global::WinRT.EventSource<global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler> CreateSettingsEnvironmentChangedEventSource(global::WinRT.IObjectReference _obj) => new SettingsEnvironmentChangedEventSource(_obj);

        private sealed class SettingsEnvironmentChangedEventSource : global::WinRT.EventSource<global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler>
        {
            public SettingsEnvironmentChangedEventSource(global::WinRT.IObjectReference _obj) : base(_obj, 10) { }

            protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler handler) => global::ABI.SystemSettings.DataModel.SettingsEnvironmentChangedHandler.CreateMarshaler2(handler);

            protected override global::ABI.WinRT.Interop.EventSourceState<global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler> CreateEventSourceState() => new EventState(ObjectReference.ThisPtr, Index);

            private sealed class EventState : global::ABI.WinRT.Interop.EventSourceState<global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler>
            {
                public EventState(nint obj, int index) : base(obj, index) { }

                protected override global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler GetEventInvoke() => (sender, variableName) => TargetDelegate?.Invoke(sender, variableName);
            }
        }
    }

    public static class ISettingsEnvironmentDatabaseStaticsMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingsEnvironmentDatabaseStatics).GUID;

        public static object GetSettingsEnvironment(global::WinRT.IObjectReference _obj) => AbiCall.GetObject(_obj, 6);

        public static unsafe object GetSettingsEnvironmentForUser(global::WinRT.IObjectReference _obj, global::Windows.System.User user)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            global::WinRT.ObjectReferenceValue __user = default;
            try
            {
                __user = global::ABI.Windows.System.User.CreateMarshaler2(user);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__user), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInspectable<object>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__user);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }

    public static class ISettingsSearchDatabase2Methods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingsSearchDatabase2).GUID;

        public static string GetServiceDrivenSearchNestedData(global::WinRT.IObjectReference _obj) => AbiCall.GetString(_obj, 6);
    }

    public static class ISettingsSearchDatabaseExtensionMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingsSearchDatabaseExtension).GUID;

        public static ulong get_DatabaseRevision(global::WinRT.IObjectReference _obj) => AbiCall.Get<ulong>(_obj, 6);

        public static unsafe string GetServiceDrivenSearchData(global::WinRT.IObjectReference _obj, bool nestedProperties)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, nint*, int>**)ThisPtr)[7](ThisPtr, (byte)(nestedProperties ? 1 : 0), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
    }

    public static class IValueChangedCallbackMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.IValueChangedCallback).GUID;

        public static void OnValueChanged(global::WinRT.IObjectReference _obj, string name) => AbiCall.SetString(_obj, 6, name);
    }

    internal static class ISettingsBrokerMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingsBroker).GUID;

        public static void GetSettingsDatabase(global::WinRT.IObjectReference _obj, out object ppSettingsDatabase) => ppSettingsDatabase = AbiCall.GetObject(_obj, 6);
        public static void GetSystemSettingsDatabase(global::WinRT.IObjectReference _obj, out object ppSettingsDatabase) => ppSettingsDatabase = AbiCall.GetObject(_obj, 7);
    }

    internal static class ISettingsExtensibilityMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingsExtensibility).GUID;

        public static global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::SystemSettings.DataModel.SettingsExtensionApp>> GetExtensionAppsAsync(global::WinRT.IObjectReference _obj) => AbiCall.GetInterface<global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::SystemSettings.DataModel.SettingsExtensionApp>>>(_obj, 6);
        public static global::Windows.Foundation.IAsyncOperation<bool> AnyInstalledCategoryAppsAsync(global::WinRT.IObjectReference _obj) => AbiCall.GetInterface<global::Windows.Foundation.IAsyncOperation<bool>>(_obj, 7);

        public static unsafe global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::SystemSettings.DataModel.SettingsExtensionApp>> GetExtensionAppsForPageAsync(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IEnumerable<string> pageUris)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            global::WinRT.IObjectReference __pageUris = default;
            try
            {
                __pageUris = global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerable<string>>.CreateMarshaler(pageUris);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerable<string>>.GetAbi(__pageUris), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::SystemSettings.DataModel.SettingsExtensionApp>>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerable<string>>.DisposeMarshaler(__pageUris);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        public static global::Windows.Foundation.IAsyncOperation<bool> CheckIfInstalledExtensionAppsChangedAsync(global::WinRT.IObjectReference _obj) => AbiCall.GetInterface<global::Windows.Foundation.IAsyncOperation<bool>>(_obj, 9);
        public static global::Windows.Foundation.IAsyncAction SnapshotInstalledExtensionAppsAsync(global::WinRT.IObjectReference _obj) => AbiCall.GetInterface<global::Windows.Foundation.IAsyncAction>(_obj, 10);
        public static string get_Revision(global::WinRT.IObjectReference _obj) => AbiCall.GetString(_obj, 11);
        public static void set_Revision(global::WinRT.IObjectReference _obj, string value) => AbiCall.SetString(_obj, 12, value);
    }

    internal static class ISettingsExtensionAppMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingsExtensionApp).GUID;

        public static global::System.Collections.Generic.IReadOnlyList<global::SystemSettings.DataModel.SettingsExtensionAppLink> get_AppLinks(global::WinRT.IObjectReference _obj) => AbiCall.GetInterface<global::System.Collections.Generic.IReadOnlyList<global::SystemSettings.DataModel.SettingsExtensionAppLink>>(_obj, 6);
        public static string get_AssociatedPageUri(global::WinRT.IObjectReference _obj) => AbiCall.GetString(_obj, 7);
        public static string get_Aumid(global::WinRT.IObjectReference _obj) => AbiCall.GetString(_obj, 8);
        public static string get_DisplayName(global::WinRT.IObjectReference _obj) => AbiCall.GetString(_obj, 9);
        public static global::System.Collections.Generic.IReadOnlyList<string> get_SearchTerms(global::WinRT.IObjectReference _obj) => AbiCall.GetInterface<global::System.Collections.Generic.IReadOnlyList<string>>(_obj, 10);
        public static string get_SettingCategory(global::WinRT.IObjectReference _obj) => AbiCall.GetString(_obj, 11);
    }

    internal static class ISettingsExtensionAppLinkMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingsExtensionAppLink).GUID;

        public static void ActivateApp(global::WinRT.IObjectReference _obj) => AbiCall.Call(_obj, 6);
        public static string get_ActivationParameters(global::WinRT.IObjectReference _obj) => AbiCall.GetString(_obj, 7);
        public static string get_Aumid(global::WinRT.IObjectReference _obj) => AbiCall.GetString(_obj, 8);
        public static string get_DisplayName(global::WinRT.IObjectReference _obj) => AbiCall.GetString(_obj, 9);
    }

    internal static class ISettingsSearchContentFeatureControlMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingsSearchContentFeatureControl).GUID;

        public static void GetIsSearchFeatureEnabled(global::WinRT.IObjectReference _obj, string featureId, out bool value) => value = AbiCall.GetBool(_obj, 6, featureId);
        public static uint get_FeatureStateDigest(global::WinRT.IObjectReference _obj) => AbiCall.Get<uint>(_obj, 7);
        public static uint get_FeatureStateRevision(global::WinRT.IObjectReference _obj) => AbiCall.Get<uint>(_obj, 8);
    }

    internal static class ISettingsSearchDatabaseMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingsSearchDatabase).GUID;

        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> GetSearchDatabaseAsync(global::WinRT.IObjectReference _obj) => AbiCall.GetInterface<global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile>>(_obj, 6);
        public static string GetServiceDrivenSearchData(global::WinRT.IObjectReference _obj) => AbiCall.GetString(_obj, 7);
        public static string get_DatabasePath(global::WinRT.IObjectReference _obj) => AbiCall.GetString(_obj, 8);
        public static ulong get_DatabaseRevision(global::WinRT.IObjectReference _obj) => AbiCall.Get<ulong>(_obj, 9);
    }

    public static partial class SettingsEnvironmentChangedHandler
    {
        static unsafe SettingsEnvironmentChangedHandler()
        {
            AbiToProjectionVftable = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(SettingsEnvironmentChangedHandler), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }

        private sealed partial class NativeDelegateWrapper
        {
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            /// <summary>
            /// Calls the native delegate's Invoke, slot 3.
            /// </summary>
            public unsafe void Invoke(global::SystemSettings.DataModel.ISettingsEnvironmentDatabase sender, string variableName)
            {
                var ThisPtr = _nativeDelegate.ThisPtr;
                global::WinRT.ObjectReferenceValue __sender = default;
                var __variableName = global::WinRT.MarshalString.CreateMarshaler(variableName);
                try
                {
                    __sender = global::WinRT.MarshalInterface<global::SystemSettings.DataModel.ISettingsEnvironmentDatabase>.CreateMarshaler2(sender, ISettingsEnvironmentDatabaseMethods.IID);
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[3](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__sender), global::WinRT.MarshalString.GetAbi(__variableName)));
                    global::System.GC.KeepAlive(_nativeDelegate);
                }
                finally
                {
                    global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__sender);
                    global::WinRT.MarshalString.DisposeMarshaler(__variableName);
                }
            }
        }
    }

    /// <summary>
    /// The call shapes that the methods above share.
    /// </summary>
    internal static unsafe class AbiCall
    {
        /// <summary>
        /// A method with no arguments and no result.
        /// </summary>
        public static void Call(global::WinRT.IObjectReference _obj, int slot)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[slot](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// A getter of a blittable value (a WinRT bool is one byte).
        /// </summary>
        public static T Get<T>(global::WinRT.IObjectReference _obj, int slot) where T : unmanaged
        {
            var ThisPtr = _obj.ThisPtr;
            T __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, void*, int>**)ThisPtr)[slot](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// A method that takes a string and answers a bool.
        /// </summary>
        public static bool GetBool(global::WinRT.IObjectReference _obj, int slot, string arg)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            var __arg = global::WinRT.MarshalString.CreateMarshaler(arg);
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, byte*, int>**)ThisPtr)[slot](ThisPtr, global::WinRT.MarshalString.GetAbi(__arg), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__arg);
            }
        }

        public static string GetString(global::WinRT.IObjectReference _obj, int slot)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[slot](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// A getter of an interface, or of a runtime class, that T projects.
        /// </summary>
        public static T GetInterface<T>(global::WinRT.IObjectReference _obj, int slot)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[slot](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<T>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// A getter of an inspectable object, with no argument.
        /// </summary>
        public static object GetObject(global::WinRT.IObjectReference _obj, int slot)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[slot](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInspectable<object>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// A getter of an inspectable object by name.
        /// </summary>
        public static object GetObject(global::WinRT.IObjectReference _obj, int slot, string name)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            var __name = global::WinRT.MarshalString.CreateMarshaler(name);
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[slot](ThisPtr, global::WinRT.MarshalString.GetAbi(__name), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInspectable<object>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__name);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// A setter of an inspectable object by name.
        /// </summary>
        public static void SetObject(global::WinRT.IObjectReference _obj, int slot, string name, object value)
        {
            var ThisPtr = _obj.ThisPtr;
            var __name = global::WinRT.MarshalString.CreateMarshaler(name);
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                __value = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[slot](ThisPtr, global::WinRT.MarshalString.GetAbi(__name), global::WinRT.MarshalInspectable<object>.GetAbi(__value)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__name);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__value);
            }
        }

        /// <summary>
        /// A method that takes one string and answers nothing.
        /// </summary>
        public static void SetString(global::WinRT.IObjectReference _obj, int slot, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            var __value = global::WinRT.MarshalString.CreateMarshaler(value);
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[slot](ThisPtr, global::WinRT.MarshalString.GetAbi(__value)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__value);
            }
        }
    }
}
