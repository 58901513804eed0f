/*
 * Converts SettingsSearchContentManager objects to and from native pointers, singly and as arrays,
 * by forwarding to the WinRT marshaling helpers. Values going to native code are marshaled through
 * the ISettingsSearchContentFeatureControl interface id. Values coming back are rebuilt through
 * the projected class's own FromAbi. Each creation path has a matching dispose: marshaler holders
 * are freed by the DisposeMarshaler pair, and detached pointers by the DisposeAbi pair.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using WinRT;

namespace ABI.SystemSettings.DataModel
{
    /// <summary>
    /// Only static members, so the struct is never instantiated and serves purely as a grouping for
    /// the conversions.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct SettingsSearchContentManager
    {
        /// <summary>
        /// A null object short-circuits to a null reference, which GetAbi then turns into a zero
        /// pointer.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::SystemSettings.DataModel.SettingsSearchContentManager obj)  => 
            obj is not null ? global::WinRT.MarshalInspectable<global::SystemSettings.DataModel.SettingsSearchContentManager>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.SystemSettings.DataModel.ISettingsSearchContentFeatureControlMethods.IID, true) : null;

        /// <summary>
        /// There is no null guard here; FromManaged checks for null before calling, and
        /// CreateMarshalerArray passes elements straight through.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::SystemSettings.DataModel.SettingsSearchContentManager obj)  => 
            global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.SystemSettings.DataModel.ISettingsSearchContentFeatureControlMethods.IID, true);

        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);

        public static global::SystemSettings.DataModel.SettingsSearchContentManager FromAbi(nint thisPtr) =>
            global::SystemSettings.DataModel.SettingsSearchContentManager.FromAbi(thisPtr);

        /// <summary>
        /// The detached pointer outlives the marshaler that produced it, so it stays valid until
        /// DisposeAbi releases it. A null object returns 0 instead.
        /// </summary>
        public static unsafe nint FromManaged(global::SystemSettings.DataModel.SettingsSearchContentManager obj)  => 
            obj is not null ? CreateMarshaler2(obj).Detach() : default;

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsSearchContentManager>.MarshalerArray CreateMarshalerArray(global::SystemSettings.DataModel.SettingsSearchContentManager[] array) => 
            global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsSearchContentManager>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsSearchContentManager>.GetAbiArray(box);

        public static global::SystemSettings.DataModel.SettingsSearchContentManager[] FromAbiArray(object box)  =>
            global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsSearchContentManager>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Every element is converted by FromManaged, so the resulting native array holds owned
        /// pointers that need DisposeAbiArray afterwards.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::SystemSettings.DataModel.SettingsSearchContentManager[] array) => 
            global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsSearchContentManager>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsSearchContentManager>.MarshalerArray array) => 
            global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsSearchContentManager>.DisposeMarshalerArray(array);

        /// <summary>
        /// This pairs with FromManaged. Pointers read through GetAbi still belong to their
        /// marshaler and are freed with DisposeMarshaler instead.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static  void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
