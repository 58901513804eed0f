// Stand-in for Windows' SystemSettings component: vtables of the stand-in's own, for the
// interfaces that the projection keeps internal to its runtime classes, and the calls behind them.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

namespace SystemSettings.StandIn
{
    internal static unsafe class Vtables
    {
        private static readonly HashSet<Type> Registered = new();

        /// <summary>
        /// The IID that the projection gives one of its SystemSettings.DataModel interfaces.
        /// </summary>
        public static Guid Iid(string interfaceName) => typeof(SystemSettings.DataModel.SettingsBroker).Assembly.GetType("SystemSettings.DataModel." + interfaceName, throwOnError: true).GUID;

        /// <summary>
        /// An interface whose vtable starts with IInspectable's six slots, then the methods given.
        /// </summary>
        public static ComWrappers.ComInterfaceEntry Entry(Guid iid, params IntPtr[] methods)
        {
            var vftbl = (IntPtr*)ComWrappersSupport.AllocateVtableMemory(typeof(Vtables), sizeof(IInspectable.Vftbl) + sizeof(IntPtr) * methods.Length);
            *(IInspectable.Vftbl*)vftbl = IInspectable.Vftbl.AbiToProjectionVftable;
            methods.CopyTo(new Span<IntPtr>(vftbl + 6, methods.Length));
            return new ComWrappers.ComInterfaceEntry { IID = iid, Vtable = (IntPtr)vftbl };
        }

        /// <summary>
        /// A projected interface, through the projection's own Do_Abi_ vtable.
        /// </summary>
        public static ComWrappers.ComInterfaceEntry ProjectionEntry(Type projectedInterface) => new()
        {
            IID = projectedInterface.GUID,
            Vtable = (IntPtr)projectedInterface.GetCustomAttribute<WindowsRuntimeHelperTypeAttribute>().HelperType.GetField("AbiToProjectionVftablePtr").GetValue(null),
        };

        /// <summary>
        /// The interfaces that the type's objects answer to, IInspectable first.
        /// </summary>
        public static void Register(Type type, params ComWrappers.ComInterfaceEntry[] entries)
        {
            lock (Registered)
            {
                if (!Registered.Add(type)) return;
            }
            ComWrappersSupport.RegisterComInterfaceEntries(type, [new ComWrappers.ComInterfaceEntry { IID = IID.IID_IInspectable, Vtable = IInspectable.Vftbl.AbiToProjectionVftablePtr }, .. entries]);
        }

        /// <summary>
        /// A real RCW of the projection's runtime class T over one of the stand-in's objects.
        /// </summary>
        public static T Rcw<T>(object service)
        {
            IntPtr ptr = MarshalInspectable<object>.FromManaged(service);
            try
            {
                return ComWrappersSupport.CreateRcwForComObject<T>(ptr);
            }
            finally
            {
                MarshalInspectable<object>.DisposeAbi(ptr);
            }
        }

        public static int Call<T>(IntPtr thisPtr, Action<T> call) where T : class => Get<T, byte>(thisPtr, null, service => { call(service); return 0; });

        public static int Get<T, TValue>(IntPtr thisPtr, TValue* result, Func<T, TValue> get) where T : class where TValue : unmanaged
        {
            try
            {
                TValue value = get(ComWrappersSupport.FindObject<T>(thisPtr));
                if (result != null) *result = value;
                return 0;
            }
            catch (Exception e)
            {
                return e.HResult;
            }
        }

        public static int GetString<T>(IntPtr thisPtr, IntPtr* result, Func<T, string> get) where T : class => Get<T, IntPtr>(thisPtr, result, service => MarshalString.FromManaged(get(service)));

        public static int GetObject<T, TResult>(IntPtr thisPtr, IntPtr* result, Func<T, TResult> get) where T : class => Get<T, IntPtr>(thisPtr, result, service => typeof(TResult) == typeof(object)
            ? MarshalInspectable<object>.FromManaged(get(service))
            : MarshalInterface<TResult>.FromManaged(get(service)));

        [UnmanagedCallersOnly]
        public static int NotImplemented(IntPtr thisPtr) => unchecked((int)0x80004001);
    }
}
