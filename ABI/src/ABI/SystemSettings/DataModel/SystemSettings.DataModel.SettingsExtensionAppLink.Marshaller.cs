/*
 * Converts SettingsExtensionAppLink objects to and from native interface pointers and arrays of
 * them, all as static forwards into the WinRT marshaling helpers. Single values and arrays follow
 * two parallel paths. CreateMarshaler or CreateMarshalerArray builds a holder, GetAbi or
 * GetAbiArray reads the pointer from it, and DisposeMarshaler or DisposeMarshalerArray frees it.
 * FromManaged and FromManagedArray instead hand out raw pointers for DisposeAbi and
 * DisposeAbiArray to release.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using WinRT;

namespace ABI.SystemSettings.DataModel
{
    /// <summary>
    /// ABI-side marshaling entry points for SettingsExtensionAppLink, hidden from IntelliSense;
    /// every conversion goes through the ISettingsExtensionAppLink interface id.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct SettingsExtensionAppLink
    {
        /// <summary>
        /// A null object yields a null reference rather than a call into the helper, so GetAbi and
        /// DisposeMarshaler must accept null.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::SystemSettings.DataModel.SettingsExtensionAppLink obj)  => 
            obj is not null ? global::WinRT.MarshalInspectable<global::SystemSettings.DataModel.SettingsExtensionAppLink>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.SystemSettings.DataModel.ISettingsExtensionAppLinkMethods.IID, true) : null;

        /// <summary>
        /// This has no null check of its own, so callers such as FromManaged screen out null before
        /// calling it.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::SystemSettings.DataModel.SettingsExtensionAppLink obj)  => 
            global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.SystemSettings.DataModel.ISettingsExtensionAppLinkMethods.IID, true);

        /// <summary>
        /// A null reference maps to a zero pointer, matching the null that CreateMarshaler returns
        /// for a null object.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);

        public static global::SystemSettings.DataModel.SettingsExtensionAppLink FromAbi(nint thisPtr) =>
            global::SystemSettings.DataModel.SettingsExtensionAppLink.FromAbi(thisPtr);

        /// <summary>
        /// Detaching takes the pointer out of the temporary marshaler, so releasing it becomes the
        /// caller's job, done through DisposeAbi. A null object gives 0 without creating a
        /// marshaler.
        /// </summary>
        public static unsafe nint FromManaged(global::SystemSettings.DataModel.SettingsExtensionAppLink obj)  => 
            obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Each element is marshaled through CreateMarshaler2, so every element uses the same
        /// interface id as a single value.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsExtensionAppLink>.MarshalerArray CreateMarshalerArray(global::SystemSettings.DataModel.SettingsExtensionAppLink[] array) => 
            global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsExtensionAppLink>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsExtensionAppLink>.GetAbiArray(box);

        /// <summary>
        /// Each native element is rebuilt through FromAbi above, so single and array conversions
        /// produce the same projected objects.
        /// </summary>
        public static global::SystemSettings.DataModel.SettingsExtensionAppLink[] FromAbiArray(object box)  =>
            global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsExtensionAppLink>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Each element goes through FromManaged, so null elements become 0 and each element
        /// pointer must be released later.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::SystemSettings.DataModel.SettingsExtensionAppLink[] array) => 
            global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsExtensionAppLink>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsExtensionAppLink>.MarshalerArray array) => 
            global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsExtensionAppLink>.DisposeMarshalerArray(array);

        /// <summary>
        /// This releases a pointer produced by FromManaged; DisposeAbiArray below is the
        /// counterpart for FromManagedArray output.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static  void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
