/*
 * Managed access to native settings objects through their COM-style vtables. Each static class
 * holds one interface's GUID and a set of static methods that take an IObjectReference. Each
 * method reads the native pointer, turns its managed arguments into native handles (strings,
 * inspectable objects, users, windows, sequences), calls a function pointer taken from the vtable,
 * throws if the returned HRESULT is a failure, then converts the result back to managed form.
 * Native resources are released in a finally block. Two event sources connect managed handlers to
 * native events, and the final class builds a vtable so that a managed handler can be called from
 * native code.
 */
#pragma warning disable CA1416 // Validate platform compatibility
namespace ABI.SystemSettings.DataModel
{
    // The calls from managed code into a native object: each method calls its interface's vtable
    // slot (6 + the number that ends its Do_Abi_ name) and turns a failing HRESULT into an exception.

    public static class ISettingItemMethods
    {
        /// <summary>
        /// Read from the projected interface type through Type.GUID, so it stays in step with the
        /// GUID declared on that type instead of a second literal copy.
        /// </summary>
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingItem).GUID;

        /// <summary>
        /// Copies the native string that vtable slot 6 returns into a managed string. Slot 6 is the
        /// first slot after the six methods that every IInspectable vtable begins with (IUnknown's
        /// three, then GetIids, GetRuntimeClassName, GetTrustLevel).
        /// </summary>
        public static unsafe string get_Id(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Holds the native string handle the callee writes out. It starts at 0 so the finally
            // block has a defined value to dispose even if the call fails before writing it.
            nint __retval = default;
            try
            {
                // ThisPtr points to the object, and its first word points to the vtable.
                // Dereferencing once gives the vtable, and indexing it gives the function pointer,
                // which is called with ThisPtr as its first argument. A negative HRESULT becomes a
                // managed exception before any result is read.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                // Keeps the managed reference reachable until the native call has returned.
                // Without it, the reference could be finalized during the call and release the
                // native object that ThisPtr points to.
                global::System.GC.KeepAlive(_obj);
                // Builds an independent managed string, so the native handle can be freed right
                // afterward without affecting the returned value.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Runs on success and on failure alike, so the handle that the callee handed to
                // the caller is released in both cases.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// SettingType is an enum, so the native side writes its integer value straight into the
        /// managed variable through the pointer, and no conversion step is needed.
        /// </summary>
        public static unsafe global::SystemSettings.DataModel.SettingType get_Type(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::SystemSettings.DataModel.SettingType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::SystemSettings.DataModel.SettingType*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe bool get_IsSetByGroupPolicy(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // The native boolean is one byte wide, so the callee writes into a byte rather than
            // into a managed bool.
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte counts as true. For example, 1 gives true and 0 gives false.
            return __retval != 0;
        }

        /// <summary>
        /// Same one-byte boolean pattern as the previous getter, read from slot 9.
        /// </summary>
        public static unsafe bool get_IsEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// Slot 10 of the same vtable, read through the same one-byte boolean conversion.
        /// </summary>
        public static unsafe bool get_IsApplicable(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// Same string pattern as get_Id, using slot 11. The returned handle is released in
        /// finally.
        /// </summary>
        public static unsafe string get_Description(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[11](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Slot 12, read through the same one-byte boolean conversion.
        /// </summary>
        public static unsafe bool get_IsUpdating(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[12](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// Passes a name to slot 13 and returns whatever inspectable object the native side gives
        /// back, wrapped as a managed object.
        /// </summary>
        public static unsafe object GetValue(global::WinRT.IObjectReference _obj, string name)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            // Declared outside the try and set to null, so the finally block can run safely even
            // if creating the marshaler throws.
            global::WinRT.MarshalString __name = null;
            try
            {
                // Creating the marshaler inside the try means that a failure in the native call
                // still reaches the DisposeMarshaler call below.
                __name = global::WinRT.MarshalString.CreateMarshaler(name);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[13](ThisPtr, global::WinRT.MarshalString.GetAbi(__name), &__retval));
                global::System.GC.KeepAlive(_obj);
                // Wraps the returned interface pointer as a managed object. The wrapper takes its
                // own reference, which is why the pointer the call returned is still released in
                // finally.
                return global::WinRT.MarshalInspectable<object>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__name);
                // Releases the reference that the native call gave to the caller. The managed
                // wrapper returned above keeps its own reference.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Sends a name and an arbitrary managed value to slot 14. The value is marshaled as an
        /// inspectable object.
        /// </summary>
        public static unsafe void SetValue(global::WinRT.IObjectReference _obj, string name, object pValue)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString __name = null;
            // An ObjectReferenceValue struct whose default state is what the finally block sees if
            // marshaling the name throws first.
            global::WinRT.ObjectReferenceValue __pValue = default;
            try
            {
                __name = global::WinRT.MarshalString.CreateMarshaler(name);
                // Converts the managed value into a native inspectable reference that lasts at
                // least until DisposeMarshaler runs in finally.
                __pValue = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(pValue);
                // Passes the raw pointers taken from both marshalers. The native side receives the
                // name and value only for the length of this call.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[14](ThisPtr, global::WinRT.MarshalString.GetAbi(__name), global::WinRT.MarshalInspectable<object>.GetAbi(__pValue)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__name);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__pValue);
            }
        }

        /// <summary>
        /// Same shape as GetValue, but calls slot 15.
        /// </summary>
        public static unsafe object GetProperty(global::WinRT.IObjectReference _obj, string name)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            global::WinRT.MarshalString __name = null;
            try
            {
                __name = global::WinRT.MarshalString.CreateMarshaler(name);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[15](ThisPtr, global::WinRT.MarshalString.GetAbi(__name), &__retval));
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
        /// Same shape as SetValue, but calls slot 16.
        /// </summary>
        public static unsafe void SetProperty(global::WinRT.IObjectReference _obj, string name, object pValue)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString __name = null;
            global::WinRT.ObjectReferenceValue __pValue = default;
            try
            {
                __name = global::WinRT.MarshalString.CreateMarshaler(name);
                __pValue = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(pValue);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[16](ThisPtr, global::WinRT.MarshalString.GetAbi(__name), global::WinRT.MarshalInspectable<object>.GetAbi(__pValue)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__name);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__pValue);
            }
        }

        /// <summary>
        /// Passes a window object and a rectangle to slot 17. The Rect is a plain struct, so it
        /// goes by value with no marshaler to dispose.
        /// </summary>
        public static unsafe void Invoke(global::WinRT.IObjectReference _obj, global::Windows.UI.Core.CoreWindow window, global::Windows.Foundation.Rect rect)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __window = default;
            try
            {
                // Turns the managed window into a native reference. Only this argument needs
                // cleanup in finally.
                __window = global::ABI.Windows.UI.Core.CoreWindow.CreateMarshaler2(window);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Windows.Foundation.Rect, int>**)ThisPtr)[17](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__window), rect));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__window);
            }
        }

        /// <summary>
        /// Maps each managed wrapper object to its event source. A ConditionalWeakTable does not
        /// keep its keys alive, so an entry goes away once the wrapper is collected.
        /// </summary>
        private static readonly global::System.Runtime.CompilerServices.ConditionalWeakTable<object, SettingChangedEventSource> _SettingChanged = new();

        /// <summary>
        /// One event source per managed wrapper, so every add and remove for the same object reaches
        /// the same native registration.
        /// </summary>
        public static (global::System.Action<global::Windows.Foundation.TypedEventHandler<object, string>> Subscriber, global::System.Action<global::Windows.Foundation.TypedEventHandler<object, string>> Unsubscriber) Get_SettingChanged(global::WinRT.IObjectReference _obj, object _thisObj) => _SettingChanged.GetValue(_thisObj, (key) => new SettingChangedEventSource(_obj)).EventActions;

        /// <summary>
        /// Connects managed TypedEventHandler subscribers to the native event through the
        /// EventSource base class.
        /// </summary>
        private sealed class SettingChangedEventSource : global::WinRT.EventSource<global::Windows.Foundation.TypedEventHandler<object, string>>
        {
            /// <summary>
            /// 18 is the vtable index passed to the base class for this event. It comes right after
            /// Invoke's slot 17.
            /// </summary>
            public SettingChangedEventSource(global::WinRT.IObjectReference _obj) : base(_obj, 18) { }

            /// <summary>
            /// Converts a managed handler into a native delegate reference that can be passed to
            /// the native add method.
            /// </summary>
            protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::Windows.Foundation.TypedEventHandler<object, string> handler) => global::ABI.Windows.Foundation.TypedEventHandler<object, string>.CreateMarshaler2(handler);

            /// <summary>
            /// Creates the per-source state from the raw object pointer and the event's slot index.
            /// </summary>
            protected override global::ABI.WinRT.Interop.EventSourceState<global::Windows.Foundation.TypedEventHandler<object, string>> CreateEventSourceState() => new EventState(ObjectReference.ThisPtr, Index);

            private sealed class EventState : global::ABI.WinRT.Interop.EventSourceState<global::Windows.Foundation.TypedEventHandler<object, string>>
            {
                public EventState(nint obj, int index) : base(obj, index) { }

                /// <summary>
                /// The single delegate registered natively forwards each raise to the current
                /// managed target. If no target is set, ?. skips the call and nothing runs.
                /// </summary>
                protected override global::Windows.Foundation.TypedEventHandler<object, string> GetEventInvoke() => (sender, args) => TargetDelegate?.Invoke(sender, args);
            }
        }
    }

    /// <summary>
    /// A separate interface, so its slot numbers start again at 6.
    /// </summary>
    public static class ISettingItem2Methods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingItem2).GUID;

        /// <summary>
        /// Like GetValue, but with a user identifier string passed before the name, in slot 6 of
        /// this interface.
        /// </summary>
        public static unsafe object GetValueForUser(global::WinRT.IObjectReference _obj, string userSid, string name)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            global::WinRT.MarshalString __userSid = null;
            global::WinRT.MarshalString __name = null;
            try
            {
                // Both strings are marshaled inside the try, so if the second one fails, the first
                // is still disposed in finally.
                __userSid = global::WinRT.MarshalString.CreateMarshaler(userSid);
                __name = global::WinRT.MarshalString.CreateMarshaler(name);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalString.GetAbi(__userSid), global::WinRT.MarshalString.GetAbi(__name), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInspectable<object>.FromAbi(__retval);
            }
            finally
            {
                // Each marshaler is disposed on its own line. One that was never created is still
                // null at this point.
                global::WinRT.MarshalString.DisposeMarshaler(__userSid);
                global::WinRT.MarshalString.DisposeMarshaler(__name);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Three marshaled arguments, the user identifier, the name and the value, go to slot 7.
        /// All three are disposed in finally whatever happens.
        /// </summary>
        public static unsafe void SetValueForUser(global::WinRT.IObjectReference _obj, string userSid, string name, object pValue)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString __userSid = null;
            global::WinRT.MarshalString __name = null;
            global::WinRT.ObjectReferenceValue __pValue = default;
            try
            {
                __userSid = global::WinRT.MarshalString.CreateMarshaler(userSid);
                __name = global::WinRT.MarshalString.CreateMarshaler(name);
                __pValue = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(pValue);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalString.GetAbi(__userSid), global::WinRT.MarshalString.GetAbi(__name), global::WinRT.MarshalInspectable<object>.GetAbi(__pValue)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__userSid);
                global::WinRT.MarshalString.DisposeMarshaler(__name);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__pValue);
            }
        }

        /// <summary>
        /// Takes a user identifier string and returns slot 8's one-byte boolean as a managed bool.
        /// </summary>
        public static unsafe bool GetIsEnabledForUser(global::WinRT.IObjectReference _obj, string userSid)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.MarshalString __userSid = null;
            try
            {
                __userSid = global::WinRT.MarshalString.CreateMarshaler(userSid);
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

        /// <summary>
        /// A Guid is blittable, so slot 6 writes it straight into the managed struct.
        /// </summary>
        public static unsafe global::System.Guid get_PageSessionId(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.Guid __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Guid*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Passes the Guid by value to slot 7. Nothing has to be marshaled or disposed.
        /// </summary>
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

        /// <summary>
        /// A call with no arguments beyond ThisPtr. Only the HRESULT is checked.
        /// </summary>
        public static unsafe void OnSettingsAppSuspending(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[6](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Same as the previous method, using slot 7.
        /// </summary>
        public static unsafe void OnSettingsAppResuming(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[7](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
    }

    public static class ISettingsDatabaseMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingsDatabase).GUID;

        /// <summary>
        /// Looks up an item by its id string and returns it as the projected item interface, not as
        /// a plain object.
        /// </summary>
        public static unsafe global::SystemSettings.DataModel.ISettingItem GetSetting(global::WinRT.IObjectReference _obj, string id)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            global::WinRT.MarshalString __id = null;
            try
            {
                __id = global::WinRT.MarshalString.CreateMarshaler(id);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalString.GetAbi(__id), &__retval));
                global::System.GC.KeepAlive(_obj);
                // MarshalInterface wraps the pointer as the given interface type. A null pointer
                // yields a null result.
                return global::WinRT.MarshalInterface<global::SystemSettings.DataModel.ISettingItem>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__id);
                // The returned projection holds its own reference, so the call's reference is
                // released here.
                global::WinRT.MarshalInterface<global::SystemSettings.DataModel.ISettingItem>.DisposeAbi(__retval);
            }
        }
    }

    public static class ISettingsDatabaseForUserMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingsDatabaseForUser).GUID;

        /// <summary>
        /// Takes a user object and an id. The user goes in as an inspectable pointer and the id as
        /// a native string, both to slot 6.
        /// </summary>
        public static unsafe global::SystemSettings.DataModel.ISettingItem GetSettingForUser(global::WinRT.IObjectReference _obj, global::Windows.System.User user, string id)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            global::WinRT.ObjectReferenceValue __user = default;
            global::WinRT.MarshalString __id = null;
            try
            {
                // The user is marshaled before the id. The finally block disposes both, so the
                // order does not affect cleanup.
                __user = global::ABI.Windows.System.User.CreateMarshaler2(user);
                __id = global::WinRT.MarshalString.CreateMarshaler(id);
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

        /// <summary>
        /// Returns its result through an out parameter instead of a return value. pValue is set
        /// only after the HRESULT check passes; on failure the exception leaves it unset.
        /// </summary>
        public static unsafe void IsSettingApplicable(global::WinRT.IObjectReference _obj, string id, out bool pValue)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.MarshalString __id = null;
            try
            {
                __id = global::WinRT.MarshalString.CreateMarshaler(id);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, byte*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalString.GetAbi(__id), &__retval));
                global::System.GC.KeepAlive(_obj);
                // Nonzero means true, as with the other one-byte booleans.
                pValue = __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__id);
            }
        }

        /// <summary>
        /// Same pattern as IsSettingApplicable, using slot 7.
        /// </summary>
        public static unsafe void IsSettingAccessible(global::WinRT.IObjectReference _obj, string id, out bool pValue)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.MarshalString __id = null;
            try
            {
                __id = global::WinRT.MarshalString.CreateMarshaler(id);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, byte*, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalString.GetAbi(__id), &__retval));
                global::System.GC.KeepAlive(_obj);
                pValue = __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__id);
            }
        }

        /// <summary>
        /// Same pattern, using slot 8.
        /// </summary>
        public static unsafe void IsSettingTextDynamic(global::WinRT.IObjectReference _obj, string id, out bool pValue)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.MarshalString __id = null;
            try
            {
                __id = global::WinRT.MarshalString.CreateMarshaler(id);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, byte*, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalString.GetAbi(__id), &__retval));
                global::System.GC.KeepAlive(_obj);
                pValue = __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__id);
            }
        }

        /// <summary>
        /// Same pattern, using slot 9.
        /// </summary>
        public static unsafe void IsSettingGlyphDynamic(global::WinRT.IObjectReference _obj, string id, out bool pValue)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.MarshalString __id = null;
            try
            {
                __id = global::WinRT.MarshalString.CreateMarshaler(id);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, byte*, int>**)ThisPtr)[9](ThisPtr, global::WinRT.MarshalString.GetAbi(__id), &__retval));
                global::System.GC.KeepAlive(_obj);
                pValue = __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__id);
            }
        }

        /// <summary>
        /// Unlike the event on the first interface, this creates a new source on every call, with
        /// no per-object cache. Whoever calls it owns the source it gets back.
        /// </summary>
        internal static global::WinRT.EventSource<global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler> CreateSettingsEnvironmentChangedEventSource(global::WinRT.IObjectReference _obj) => new SettingsEnvironmentChangedEventSource(_obj);

        private sealed class SettingsEnvironmentChangedEventSource : global::WinRT.EventSource<global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler>
        {
            /// <summary>
            /// 10 is this event's slot, the first one after IsSettingGlyphDynamic's slot 9.
            /// </summary>
            public SettingsEnvironmentChangedEventSource(global::WinRT.IObjectReference _obj) : base(_obj, 10) { }

            /// <summary>
            /// Marshals the managed handler through the ABI delegate class at the end of this
            /// namespace, whose static constructor builds the vtable the native side calls.
            /// </summary>
            protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler handler) => global::ABI.SystemSettings.DataModel.SettingsEnvironmentChangedHandler.CreateMarshaler2(handler);

            protected override global::ABI.WinRT.Interop.EventSourceState<global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler> CreateEventSourceState() => new EventState(ObjectReference.ThisPtr, Index);

            private sealed class EventState : global::ABI.WinRT.Interop.EventSourceState<global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler>
            {
                public EventState(nint obj, int index) : base(obj, index) { }

                /// <summary>
                /// Forwards the sender and variable name to the current target. If none is set, ?.
                /// skips the call.
                /// </summary>
                protected override global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler GetEventInvoke() => (sender, variableName) => TargetDelegate?.Invoke(sender, variableName);
            }
        }
    }

    public static class ISettingsEnvironmentDatabaseStaticsMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingsEnvironmentDatabaseStatics).GUID;

        /// <summary>
        /// Returns the environment object as an untyped inspectable wrapper. Callers cast it to the
        /// interface they need.
        /// </summary>
        public static unsafe object GetSettingsEnvironment(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInspectable<object>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Same as GetSettingsEnvironment, but passes a user reference to slot 7. The user
        /// marshaler and the returned pointer are both released in finally.
        /// </summary>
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

        /// <summary>
        /// A string-returning call with no arguments, handled in the same way as the other string
        /// getters.
        /// </summary>
        public static unsafe string GetServiceDrivenSearchNestedData(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
    }

    public static class ISettingsSearchDatabaseExtensionMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingsSearchDatabaseExtension).GUID;

        /// <summary>
        /// The 64-bit value is written straight into the ulong.
        /// </summary>
        public static unsafe ulong get_DatabaseRevision(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ulong __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, ulong*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Sends a managed bool to slot 7 as a single byte.
        /// </summary>
        public static unsafe string GetServiceDrivenSearchData(global::WinRT.IObjectReference _obj, bool nestedProperties)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // true becomes 1 and false becomes 0, matching the one-byte boolean used for
                // results.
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

        /// <summary>
        /// Sends one string to slot 6. There is no result beyond the HRESULT check.
        /// </summary>
        public static unsafe void OnValueChanged(global::WinRT.IObjectReference _obj, string name)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString __name = null;
            try
            {
                __name = global::WinRT.MarshalString.CreateMarshaler(name);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalString.GetAbi(__name)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__name);
            }
        }
    }

    internal static class ISettingsBrokerMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingsBroker).GUID;

        /// <summary>
        /// Returns the object through an out parameter. It is assigned only when the HRESULT shows
        /// success.
        /// </summary>
        public static unsafe void GetSettingsDatabase(global::WinRT.IObjectReference _obj, out object ppSettingsDatabase)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                ppSettingsDatabase = global::WinRT.MarshalInspectable<object>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Same as GetSettingsDatabase, but uses slot 7.
        /// </summary>
        public static unsafe void GetSystemSettingsDatabase(global::WinRT.IObjectReference _obj, out object ppSettingsDatabase)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                ppSettingsDatabase = global::WinRT.MarshalInspectable<object>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }

    internal static class ISettingsExtensibilityMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingsExtensibility).GUID;

        /// <summary>
        /// Returns a WinRT async operation without waiting for it. The result list is produced when
        /// the caller awaits or polls the operation.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::SystemSettings.DataModel.SettingsExtensionApp>> GetExtensionAppsAsync(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::SystemSettings.DataModel.SettingsExtensionApp>>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::SystemSettings.DataModel.SettingsExtensionApp>>>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Slot 7. Returns an async operation whose result is a boolean.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperation<bool> AnyInstalledCategoryAppsAsync(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<bool>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<bool>>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Sends a managed sequence of strings to native code and gets back an async operation.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::SystemSettings.DataModel.SettingsExtensionApp>> GetExtensionAppsForPageAsync(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IEnumerable<string> pageUris)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            global::WinRT.IObjectReference __pageUris = null;
            try
            {
                // Wraps the managed sequence as a native iterable reference. That reference has to
                // outlive the call, which is why it is disposed in finally only after the call
                // returns.
                __pageUris = global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerable<string>>.CreateMarshaler(pageUris);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerable<string>>.GetAbi(__pageUris), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::SystemSettings.DataModel.SettingsExtensionApp>>>.FromAbi(__retval);
            }
            finally
            {
                // Disposes the sequence marshaler before releasing the returned pointer. These are
                // independent, so swapping them would change nothing.
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerable<string>>.DisposeMarshaler(__pageUris);
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::SystemSettings.DataModel.SettingsExtensionApp>>>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Slot 9. Returns an async boolean operation without waiting for it.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperation<bool> CheckIfInstalledExtensionAppsChangedAsync(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<bool>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<bool>>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Returns an async action, which has no result value. Completion is observed through the
        /// returned object.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncAction SnapshotInstalledExtensionAppsAsync(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// The getter and setter for this revision string sit next to each other, at slots 11 and
        /// 12.
        /// </summary>
        public static unsafe string get_Revision(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[11](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// The string is marshaled for the call and disposed afterward, so the native side has to
        /// copy it if it keeps the value.
        /// </summary>
        public static unsafe void set_Revision(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString __value = null;
            try
            {
                __value = global::WinRT.MarshalString.CreateMarshaler(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[12](ThisPtr, global::WinRT.MarshalString.GetAbi(__value)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__value);
            }
        }
    }

    internal static class ISettingsExtensionAppMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingsExtensionApp).GUID;

        /// <summary>
        /// Wraps the native read-only vector as a managed IReadOnlyList. Its elements are read
        /// through the wrapper.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IReadOnlyList<global::SystemSettings.DataModel.SettingsExtensionAppLink> get_AppLinks(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::SystemSettings.DataModel.SettingsExtensionAppLink>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::SystemSettings.DataModel.SettingsExtensionAppLink>>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Slots 7, 8, 9 and 11 of this interface are all string getters with the same marshaling
        /// pattern.
        /// </summary>
        public static unsafe string get_AssociatedPageUri(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_Aumid(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_DisplayName(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Returns the native vector of strings as a managed IReadOnlyList&lt;string&gt;.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IReadOnlyList<string> get_SearchTerms(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<string>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<string>>.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_SettingCategory(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[11](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
    }

    internal static class ISettingsExtensionAppLinkMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingsExtensionAppLink).GUID;

        /// <summary>
        /// Calls slot 6 with no arguments and checks only the HRESULT.
        /// </summary>
        public static unsafe void ActivateApp(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[6](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// String getters take slots 7 through 9. Each frees its native handle in finally.
        /// </summary>
        public static unsafe string get_ActivationParameters(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_Aumid(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_DisplayName(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
    }

    internal static class ISettingsSearchContentFeatureControlMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingsSearchContentFeatureControl).GUID;

        /// <summary>
        /// Asks slot 6 for a feature id's flag. value is set only after the HRESULT check passes.
        /// </summary>
        public static unsafe void GetIsSearchFeatureEnabled(global::WinRT.IObjectReference _obj, string featureId, out bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.MarshalString __featureId = null;
            try
            {
                __featureId = global::WinRT.MarshalString.CreateMarshaler(featureId);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, byte*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalString.GetAbi(__featureId), &__retval));
                global::System.GC.KeepAlive(_obj);
                value = __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__featureId);
            }
        }

        /// <summary>
        /// A 32-bit result written directly into a uint.
        /// </summary>
        public static unsafe uint get_FeatureStateDigest(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Same as the previous getter, using slot 8.
        /// </summary>
        public static unsafe uint get_FeatureStateRevision(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }

    internal static class ISettingsSearchDatabaseMethods
    {
        public static readonly global::System.Guid IID = typeof(global::SystemSettings.DataModel.ISettingsSearchDatabase).GUID;

        /// <summary>
        /// Returns an async operation that produces a storage file. Nothing is awaited here.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> GetSearchDatabaseAsync(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile>>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// A string getter with no arguments, at slot 7 of this interface.
        /// </summary>
        public static unsafe string GetServiceDrivenSearchData(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// A string getter at slot 8, with the same cleanup as the others.
        /// </summary>
        public static unsafe string get_DatabasePath(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// A 64-bit result read from slot 9.
        /// </summary>
        public static unsafe ulong get_DatabaseRevision(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ulong __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, ulong*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }

    public static partial class SettingsEnvironmentChangedHandler
    {
        /// <summary>
        /// Builds, once per type, the vtable that native code calls when a managed
        /// SettingsEnvironmentChangedHandler is passed out. It copies the three IUnknown entries,
        /// then adds one slot for Invoke.
        /// </summary>
        static unsafe SettingsEnvironmentChangedHandler()
        {
            // Keeps the IUnknown part, so QueryInterface, AddRef and Release take up slots 0 to 2.
            AbiToProjectionVftable = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            // Sizes the block for the IUnknown vtable plus one pointer. That one extra entry, slot
            // 3, is where Do_Abi_Invoke is stored.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(SettingsEnvironmentChangedHandler), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }

        private sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// The native delegate that Invoke calls through. Its ThisPtr is read on each call.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            /// <summary>
            /// Calls the native delegate's Invoke, slot 3.
            /// </summary>
            public unsafe void Invoke(global::SystemSettings.DataModel.ISettingsEnvironmentDatabase sender, string variableName)
            {
                // A delegate vtable derives only from IUnknown, so Invoke sits at slot 3 and not
                // at 6.
                var ThisPtr = _nativeDelegate.ThisPtr;
                global::WinRT.ObjectReferenceValue __sender = default;
                // Created before the try. If this throws, nothing has been allocated yet, and the
                // finally block is never entered.
                var __variableName = global::WinRT.MarshalString.CreateMarshaler(variableName);
                try
                {
                    // Marshals the sender as the specific environment interface by passing its
                    // IID, so native code gets that interface's pointer and not just some
                    // interface on the object.
                    __sender = global::WinRT.MarshalInterface<global::SystemSettings.DataModel.ISettingsEnvironmentDatabase>.CreateMarshaler2(sender, ISettingsEnvironmentDatabaseMethods.IID);
                    // Passes the sender pointer and the name handle to the native Invoke. A
                    // failing HRESULT is rethrown to the managed caller.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[3](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__sender), global::WinRT.MarshalString.GetAbi(__variableName)));
                    // Keeps the native delegate's wrapper alive until the call returns, so its
                    // pointer is not released mid-call.
                    global::System.GC.KeepAlive(_nativeDelegate);
                }
                finally
                {
                    // Disposes the sender even if marshaling it failed partway; it starts as
                    // default. The name marshaler is disposed next on every path.
                    global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__sender);
                    global::WinRT.MarshalString.DisposeMarshaler(__variableName);
                }
            }
        }
    }
}
