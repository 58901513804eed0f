/*
 * Converts SettingsBroker runtime-class instances between their managed projection and raw WinRT
 * ABI pointers, one at a time or as arrays, and frees what those conversions produce. Single
 * objects go out through MarshalInspectable under the ISettingsBroker IID. Arrays reuse
 * CreateMarshaler2 and FromManaged as per-element delegates. Each creator has a matching disposer
 * keyed by its result type: IObjectReference goes to DisposeMarshaler, MarshalerArray to
 * DisposeMarshalerArray, a raw pointer from FromManaged to DisposeAbi, and a boxed array to
 * DisposeAbiArray. A null object becomes a null reference or a zero pointer instead of failing.
 */
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1573
#pragma warning disable CS1591
#nullable enable
namespace ABI.SystemSettings.DataModel
{
    /// <summary>
    /// Hidden from editor completion; the struct has no fields and only holds static marshaling
    /// helpers.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct SettingsBroker
    {
        /// <summary>
        /// Marshals through the ISettingsBroker IID; a null object gives a null
        /// reference, not an exception.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::SystemSettings.DataModel.SettingsBroker obj) => obj is not null ? global::WinRT.MarshalInspectable<global::SystemSettings.DataModel.SettingsBroker>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.SystemSettings.DataModel.ISettingsBrokerMethods.IID, true) : null;

        /// <summary>
        /// Unlike CreateMarshaler, this passes obj straight on without a null check of its own;
        /// FromManaged does that check before calling it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::SystemSettings.DataModel.SettingsBroker obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.SystemSettings.DataModel.ISettingsBrokerMethods.IID, true);

        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static global::SystemSettings.DataModel.SettingsBroker FromAbi(nint thisPtr) => global::SystemSettings.DataModel.SettingsBroker.FromAbi(thisPtr);

        /// <summary>
        /// The ObjectReferenceValue is detached, so the returned pointer carries a reference the
        /// caller now owns and releases, for example with DisposeAbi. A null obj gives 0 without
        /// creating anything.
        /// </summary>
        public static nint FromManaged(global::SystemSettings.DataModel.SettingsBroker obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        public static global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsBroker>.MarshalerArray CreateMarshalerArray(global::SystemSettings.DataModel.SettingsBroker[] array) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsBroker>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsBroker>.GetAbiArray(box);

        /// <summary>
        /// Each element pointer in the box is turned back into a SettingsBroker through FromAbi
        /// above.
        /// </summary>
        public static global::SystemSettings.DataModel.SettingsBroker[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsBroker>.FromAbiArray(box, FromAbi);

        public static (int, nint) FromManagedArray(global::SystemSettings.DataModel.SettingsBroker[] array) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsBroker>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsBroker>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsBroker>.DisposeMarshalerArray(array);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore CS0169
#pragma warning restore CS0649
#pragma warning restore CS1573
#pragma warning restore CS1591
