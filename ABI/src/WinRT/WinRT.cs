// Helpers that the projection names and WinRT.Runtime 2.2 does not have in this form.
namespace WinRT
{
    /// <summary>
    /// The activation factory of one runtime class, found by the class's full name through
    /// WinRT.ActivationFactory and kept once it has been found.
    /// </summary>
    internal static unsafe class ActivationFactory<T>
    {
        private static global::WinRT.IObjectReference _factory;

        private static global::WinRT.IObjectReference Factory => _factory ??= global::WinRT.ActivationFactory.Get(typeof(T).FullName);

        /// <summary>
        /// Calls IActivationFactory.ActivateInstance, vtable slot 6, and owns the instance it returns.
        /// </summary>
        public static global::WinRT.ObjectReference<I> ActivateInstance<I>()
        {
            var factory = Factory;
            nint instance = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)factory.ThisPtr)[6](factory.ThisPtr, &instance));
            global::System.GC.KeepAlive(factory);
            return global::WinRT.ObjectReference<I>.Attach(ref instance, global::WinRT.Interop.IID.IID_IInspectable);
        }

        public static global::WinRT.IObjectReference As(global::System.Guid iid) => Factory.As(iid);

        public static I AsInterface<I>() => Factory.AsInterface<I>();
    }

    /// <summary>
    /// An event of a native object, added to and removed from through the vtable slots given.
    /// </summary>
    internal abstract unsafe class EventSource<TDelegate> : global::ABI.WinRT.Interop.EventSource<TDelegate>
        where TDelegate : global::System.MulticastDelegate
    {
        protected EventSource(global::WinRT.IObjectReference objectReference, int addSlot)
            : base(objectReference,
                (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)objectReference.ThisPtr)[addSlot],
                (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)objectReference.ThisPtr)[addSlot + 1])
        {
        }

        public (global::System.Action<TDelegate> Subscriber, global::System.Action<TDelegate> Unsubscriber) EventActions => (Subscribe, Unsubscribe);
    }
}
