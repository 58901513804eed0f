/*
 * Converts the projected SystemSettings.DataModel types to and from native WinRT ABI pointers, and
 * lets native code call a managed SettingsEnvironmentChangedHandler delegate. Each helper struct
 * follows one pattern: CreateMarshaler or CreateMarshaler2 wraps a managed object in a reference,
 * GetAbi reads the raw pointer from that reference, FromAbi builds a managed object back from a
 * pointer, and FromManaged detaches a pointer the caller then owns. The array helpers apply the
 * single-object helpers to each element. The Dispose helpers release what the matching Create or
 * From call produced. SettingsEnvironment, SettingsEnvironmentDatabase and
 * SettingsEnvironmentDatabaseServer all travel as ISettingsEnvironmentDatabase, while
 * SettingsExtensibility and SettingsExtensionApp use MarshalInspectable with each class's PIID.
 */
namespace ABI.SystemSettings.DataModel
{
    /// <summary>
    /// Every member is static and the struct holds no fields, so it is only a container for
    /// marshaling helpers. The attribute hides it from IntelliSense.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct SettingsEnvironment
    {
        /// <summary>
        /// Null becomes a null reference. Any other object is marshaled as its
        /// ISettingsEnvironmentDatabase interface.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::SystemSettings.DataModel.SettingsEnvironment obj) => obj is not null ? global::WinRT.MarshalInterface<global::SystemSettings.DataModel.ISettingsEnvironmentDatabase>.CreateMarshaler(obj) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this does no null check of its own, and it passes the
        /// ISettingsEnvironmentDatabase GUID explicitly as the interface to marshal. The result is
        /// a value type that FromManaged detaches.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::SystemSettings.DataModel.SettingsEnvironment obj) => global::WinRT.MarshalInterface<global::SystemSettings.DataModel.ISettingsEnvironmentDatabase>.CreateMarshaler2(obj, typeof(global::SystemSettings.DataModel.ISettingsEnvironmentDatabase).GUID);
        /// <summary>
        /// A null reference gives IntPtr.Zero instead of being passed on, so a null object from
        /// CreateMarshaler reaches native code as a null pointer.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        /// <summary>
        /// Hands the raw pointer to the projected class's own static FromAbi, which builds or finds
        /// the managed object.
        /// </summary>
        public static global::SystemSettings.DataModel.SettingsEnvironment FromAbi(nint thisPtr) => global::SystemSettings.DataModel.SettingsEnvironment.FromAbi(thisPtr);
        /// <summary>
        /// Detach takes the pointer out of the ObjectReferenceValue so the caller owns that
        /// reference and releases it later, for example with DisposeAbi. Null gives IntPtr.Zero and
        /// creates no marshaler.
        /// </summary>
        public static nint FromManaged(global::SystemSettings.DataModel.SettingsEnvironment obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// Each element goes through CreateMarshaler2, so array elements are marshaled as the same
        /// ISettingsEnvironmentDatabase interface as a single object. Release the result with
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsEnvironment>.MarshalerArray CreateMarshalerArray(global::SystemSettings.DataModel.SettingsEnvironment[] array) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsEnvironment>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Reads the element count and the native data pointer from a boxed marshaler array, such
        /// as the result of CreateMarshalerArray.
        /// </summary>
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsEnvironment>.GetAbiArray(box);
        /// <summary>
        /// Each native element is turned back into a managed object through FromAbi above.
        /// </summary>
        public static unsafe global::SystemSettings.DataModel.SettingsEnvironment[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsEnvironment>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so a null element becomes a zero pointer in the
        /// native array, and the native array owns its element references.
        /// </summary>
        public static unsafe (int length, nint data) FromManagedArray(global::SystemSettings.DataModel.SettingsEnvironment[] array) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsEnvironment>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Disposal goes through MarshalInspectable&lt;object&gt; instead of the interface
        /// marshaler used to create the reference.
        /// </summary>
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsEnvironment>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsEnvironment>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a pointer produced by FromManaged. The library's object-typed helper does this
        /// for this type too.
        /// </summary>
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Releases a native array produced by FromManagedArray, including its element references.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.SystemSettings.DataModel
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("C30DFC1C-E392-4D02-AE09-A8EBF08CBC75")]
    public static partial class SettingsEnvironmentChangedHandler
    {
        /// <summary>
        /// The IUnknown part of the shared delegate vtable. AbiToProjectionVftablePtr is the native
        /// vtable, with Do_Abi_Invoke in its Invoke slot.
        /// </summary>
        private static readonly global::WinRT.Interop.IUnknownVftbl AbiToProjectionVftable;
        /// <summary>
        /// As a static readonly field, it is one pointer shared by every native wrapper of this
        /// delegate type, and it cannot change once the type is initialized.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr;
        /// <summary>
        /// The IID comes from the Guid attribute on this ABI class, read through typeof(...).GUID.
        /// A null delegate gives a null reference instead of a marshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, typeof(global::ABI.SystemSettings.DataModel.SettingsEnvironmentChangedHandler).GUID, unwrapObject: true) : null;
        /// <summary>
        /// Same IID and unwrapObject setting as CreateMarshaler, but without the null check.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, typeof(global::ABI.SystemSettings.DataModel.SettingsEnvironmentChangedHandler).GUID, unwrapObject: true);
        /// <summary>
        /// Reads the native delegate pointer held by a reference from CreateMarshaler.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler>.GetAbi(value);
        /// <summary>
        /// Turns a native delegate pointer into a managed SettingsEnvironmentChangedHandler through
        /// the generic delegate marshaler.
        /// </summary>
        public static global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler>(nativeDelegate);
        /// <summary>
        /// Wraps the native pointer in an object reference for this delegate's IID and gives it to
        /// a NativeDelegateWrapper. The new managed delegate is bound to that wrapper's Invoke
        /// method, so invoking the managed delegate goes through the wrapper.
        /// </summary>
        public static global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler CreateRcw(nint ptr) => new global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, typeof(global::ABI.SystemSettings.DataModel.SettingsEnvironmentChangedHandler).GUID)).Invoke);
        /// <summary>
        /// Passes the delegate straight to CreateMarshaler2 and detaches the pointer, so the caller
        /// owns the returned reference.
        /// </summary>
        public static nint FromManaged(global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        /// <summary>
        /// Releases a reference created by CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler>.DisposeMarshaler(value);
        /// <summary>
        /// Releases a pointer produced by FromManaged.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler>.DisposeAbi(abi);
        /// <summary>
        /// Native code calls this through the delegate's vtable with the stdcall convention.
        /// Because it is UnmanagedCallersOnly, managed code cannot call it directly, and no
        /// exception may cross back into native code, which is why the body catches everything.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(nint thisPtr, nint sender, nint variableName)
        {
            // FindObject maps the native this pointer back to the managed delegate it wraps. The
            // sender pointer is converted as an ISettingsEnvironmentDatabase, and variableName is
            // read as a WinRT string before the delegate runs.
            try {
                global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler>(thisPtr).Invoke(global::WinRT.MarshalInterface<global::SystemSettings.DataModel.ISettingsEnvironmentDatabase>.FromAbi(sender), global::WinRT.MarshalString.FromAbi(variableName));
            } catch (global::System.Exception __exception__) {
                // The error info is recorded before the HRESULT is computed, so the native caller
                // can pick up the details of the managed exception along with the failure code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, reported when the managed delegate returned without throwing.
            return 0;
        }
    }
}
namespace ABI.SystemSettings.DataModel
{
    /// <summary>
    /// Same static-only pattern as SettingsEnvironment: SettingsEnvironmentDatabase objects also
    /// travel across the ABI as ISettingsEnvironmentDatabase.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct SettingsEnvironmentDatabase
    {
        /// <summary>
        /// Null becomes a null reference. Any other object is marshaled as its
        /// ISettingsEnvironmentDatabase interface.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::SystemSettings.DataModel.SettingsEnvironmentDatabase obj) => obj is not null ? global::WinRT.MarshalInterface<global::SystemSettings.DataModel.ISettingsEnvironmentDatabase>.CreateMarshaler(obj) : null;
        /// <summary>
        /// No null check here, and the ISettingsEnvironmentDatabase GUID is passed explicitly, as
        /// in SettingsEnvironment.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::SystemSettings.DataModel.SettingsEnvironmentDatabase obj) => global::WinRT.MarshalInterface<global::SystemSettings.DataModel.ISettingsEnvironmentDatabase>.CreateMarshaler2(obj, typeof(global::SystemSettings.DataModel.ISettingsEnvironmentDatabase).GUID);
        /// <summary>
        /// A null reference gives IntPtr.Zero instead of reaching the library helper.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        /// <summary>
        /// Goes through the projected SettingsEnvironmentDatabase class's static FromAbi.
        /// </summary>
        public static global::SystemSettings.DataModel.SettingsEnvironmentDatabase FromAbi(nint thisPtr) => global::SystemSettings.DataModel.SettingsEnvironmentDatabase.FromAbi(thisPtr);
        /// <summary>
        /// Null gives IntPtr.Zero. Otherwise the detached pointer belongs to the caller until it is
        /// passed to DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::SystemSettings.DataModel.SettingsEnvironmentDatabase obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// Elements are marshaled one by one with CreateMarshaler2. Release the result with
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsEnvironmentDatabase>.MarshalerArray CreateMarshalerArray(global::SystemSettings.DataModel.SettingsEnvironmentDatabase[] array) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsEnvironmentDatabase>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsEnvironmentDatabase>.GetAbiArray(box);
        /// <summary>
        /// Rebuilds each element with FromAbi above.
        /// </summary>
        public static unsafe global::SystemSettings.DataModel.SettingsEnvironmentDatabase[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsEnvironmentDatabase>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Null elements become zero pointers through FromManaged.
        /// </summary>
        public static unsafe (int length, nint data) FromManagedArray(global::SystemSettings.DataModel.SettingsEnvironmentDatabase[] array) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsEnvironmentDatabase>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Released through the object-typed MarshalInspectable helper, like the other struct types
        /// here.
        /// </summary>
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsEnvironmentDatabase>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsEnvironmentDatabase>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.SystemSettings.DataModel
{
    /// <summary>
    /// Static-only helpers for SettingsEnvironmentDatabaseServer, which is also marshaled through
    /// the ISettingsEnvironmentDatabase interface and not through an interface of its own.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct SettingsEnvironmentDatabaseServer
    {
        /// <summary>
        /// The object is marshaled as its ISettingsEnvironmentDatabase interface. Null gives a
        /// null reference.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::SystemSettings.DataModel.SettingsEnvironmentDatabaseServer obj) => obj is not null ? global::WinRT.MarshalInterface<global::SystemSettings.DataModel.ISettingsEnvironmentDatabase>.CreateMarshaler(obj) : null;
        /// <summary>
        /// Uses the ISettingsEnvironmentDatabase GUID, so native code receives that interface
        /// pointer for a server object.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::SystemSettings.DataModel.SettingsEnvironmentDatabaseServer obj) => global::WinRT.MarshalInterface<global::SystemSettings.DataModel.ISettingsEnvironmentDatabase>.CreateMarshaler2(obj, typeof(global::SystemSettings.DataModel.ISettingsEnvironmentDatabase).GUID);
        /// <summary>
        /// A null reference gives IntPtr.Zero.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        /// <summary>
        /// Goes through the projected SettingsEnvironmentDatabaseServer class's static FromAbi.
        /// </summary>
        public static global::SystemSettings.DataModel.SettingsEnvironmentDatabaseServer FromAbi(nint thisPtr) => global::SystemSettings.DataModel.SettingsEnvironmentDatabaseServer.FromAbi(thisPtr);
        /// <summary>
        /// Null gives IntPtr.Zero. Otherwise the caller owns the detached reference.
        /// </summary>
        public static nint FromManaged(global::SystemSettings.DataModel.SettingsEnvironmentDatabaseServer obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// Each element goes through CreateMarshaler2. Release the result with
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsEnvironmentDatabaseServer>.MarshalerArray CreateMarshalerArray(global::SystemSettings.DataModel.SettingsEnvironmentDatabaseServer[] array) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsEnvironmentDatabaseServer>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsEnvironmentDatabaseServer>.GetAbiArray(box);
        /// <summary>
        /// Each element is rebuilt with FromAbi above.
        /// </summary>
        public static unsafe global::SystemSettings.DataModel.SettingsEnvironmentDatabaseServer[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsEnvironmentDatabaseServer>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Null elements become zero pointers through FromManaged.
        /// </summary>
        public static unsafe (int length, nint data) FromManagedArray(global::SystemSettings.DataModel.SettingsEnvironmentDatabaseServer[] array) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsEnvironmentDatabaseServer>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Released through the object-typed MarshalInspectable helper.
        /// </summary>
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsEnvironmentDatabaseServer>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsEnvironmentDatabaseServer>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.SystemSettings.DataModel
{
    /// <summary>
    /// Unlike the three ISettingsEnvironmentDatabase-based structs, these helpers marshal
    /// SettingsExtensibility as an inspectable object identified by the class's own PIID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct SettingsExtensibility
    {
        /// <summary>
        /// The reference is typed with the IUnknown vtable and targets the PIID exposed by the
        /// projected class. A null object gives a null reference.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::SystemSettings.DataModel.SettingsExtensibility obj) => obj is not null ? global::WinRT.MarshalInspectable<global::SystemSettings.DataModel.SettingsExtensibility>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::SystemSettings.DataModel.SettingsExtensibility.PIID, true) : null;
        /// <summary>
        /// Uses the object-typed MarshalInspectable helper with the same PIID, without the null
        /// check done in CreateMarshaler.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::SystemSettings.DataModel.SettingsExtensibility obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::SystemSettings.DataModel.SettingsExtensibility.PIID, true);
        /// <summary>
        /// A null reference gives IntPtr.Zero.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        /// <summary>
        /// Goes through the projected SettingsExtensibility class's static FromAbi.
        /// </summary>
        public static global::SystemSettings.DataModel.SettingsExtensibility FromAbi(nint thisPtr) => global::SystemSettings.DataModel.SettingsExtensibility.FromAbi(thisPtr);
        /// <summary>
        /// Null gives IntPtr.Zero. Otherwise the detached pointer is owned by the caller and
        /// released with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::SystemSettings.DataModel.SettingsExtensibility obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// Each element is marshaled through CreateMarshaler2 with the class PIID.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsExtensibility>.MarshalerArray CreateMarshalerArray(global::SystemSettings.DataModel.SettingsExtensibility[] array) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsExtensibility>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsExtensibility>.GetAbiArray(box);
        /// <summary>
        /// Each element is rebuilt with FromAbi above.
        /// </summary>
        public static unsafe global::SystemSettings.DataModel.SettingsExtensibility[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsExtensibility>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Null elements become zero pointers through FromManaged.
        /// </summary>
        public static unsafe (int length, nint data) FromManagedArray(global::SystemSettings.DataModel.SettingsExtensibility[] array) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsExtensibility>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Released through the same object-typed MarshalInspectable helper used for the other
        /// types.
        /// </summary>
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsExtensibility>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsExtensibility>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.SystemSettings.DataModel
{
    /// <summary>
    /// Same inspectable pattern as SettingsExtensibility, using the PIID of the projected
    /// SettingsExtensionApp class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct SettingsExtensionApp
    {
        /// <summary>
        /// The reference is typed with the IUnknown vtable for SettingsExtensionApp.PIID. A null
        /// object gives a null reference.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::SystemSettings.DataModel.SettingsExtensionApp obj) => obj is not null ? global::WinRT.MarshalInspectable<global::SystemSettings.DataModel.SettingsExtensionApp>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::SystemSettings.DataModel.SettingsExtensionApp.PIID, true) : null;
        /// <summary>
        /// No null check here. The object-typed helper receives the same PIID.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::SystemSettings.DataModel.SettingsExtensionApp obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::SystemSettings.DataModel.SettingsExtensionApp.PIID, true);
        /// <summary>
        /// A null reference gives IntPtr.Zero.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        /// <summary>
        /// Goes through the projected SettingsExtensionApp class's static FromAbi.
        /// </summary>
        public static global::SystemSettings.DataModel.SettingsExtensionApp FromAbi(nint thisPtr) => global::SystemSettings.DataModel.SettingsExtensionApp.FromAbi(thisPtr);
        /// <summary>
        /// Null gives IntPtr.Zero. Otherwise the caller owns the detached reference.
        /// </summary>
        public static nint FromManaged(global::SystemSettings.DataModel.SettingsExtensionApp obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// Each element goes through CreateMarshaler2. Release the result with
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsExtensionApp>.MarshalerArray CreateMarshalerArray(global::SystemSettings.DataModel.SettingsExtensionApp[] array) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsExtensionApp>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsExtensionApp>.GetAbiArray(box);
        /// <summary>
        /// Each element is rebuilt with FromAbi above.
        /// </summary>
        public static unsafe global::SystemSettings.DataModel.SettingsExtensionApp[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsExtensionApp>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Null elements become zero pointers through FromManaged.
        /// </summary>
        public static unsafe (int length, nint data) FromManagedArray(global::SystemSettings.DataModel.SettingsExtensionApp[] array) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsExtensionApp>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsExtensionApp>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsExtensionApp>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a pointer produced by FromManaged.
        /// </summary>
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Releases a native array produced by FromManagedArray.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
