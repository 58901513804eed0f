/*
 * Marshals SettingsDatabase runtime-class instances to and from WinRT ABI pointers, one at a time
 * or as arrays. Unlike the broker helpers, objects are wrapped through MarshalInterface for the
 * ISettingsDatabase interface, with ISettingsDatabaseMethods.IID naming the interface the native
 * side receives. All release paths go through MarshalInspectable<object>. Array helpers apply
 * CreateMarshaler2 or FromManaged to each element. Each creator's result type matches one
 * disposer: IObjectReference with DisposeMarshaler, MarshalerArray with DisposeMarshalerArray, and
 * a raw pointer with DisposeAbi.
 */
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1573
#pragma warning disable CS1591
#nullable enable
namespace ABI.SystemSettings.DataModel
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct SettingsDatabase
    {
        /// <summary>
        /// A null obj returns a null reference instead of reaching MarshalInterface.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::SystemSettings.DataModel.SettingsDatabase obj) => obj is not null ? global::WinRT.MarshalInterface<global::SystemSettings.DataModel.ISettingsDatabase>.CreateMarshaler(obj) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::SystemSettings.DataModel.SettingsDatabase obj) => global::WinRT.MarshalInterface<global::SystemSettings.DataModel.ISettingsDatabase>.CreateMarshaler2(obj, global::ABI.SystemSettings.DataModel.ISettingsDatabaseMethods.IID);

        /// <summary>
        /// A null reference yields pointer 0, so the null result of CreateMarshaler can be passed
        /// straight through.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static global::SystemSettings.DataModel.SettingsDatabase FromAbi(nint thisPtr) => global::SystemSettings.DataModel.SettingsDatabase.FromAbi(thisPtr);

        /// <summary>
        /// Detaching hands the reference to the caller, who releases it with DisposeAbi; a null obj
        /// gives 0.
        /// </summary>
        public static nint FromManaged(global::SystemSettings.DataModel.SettingsDatabase obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        public static global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsDatabase>.MarshalerArray CreateMarshalerArray(global::SystemSettings.DataModel.SettingsDatabase[] array) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsDatabase>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsDatabase>.GetAbiArray(box);

        /// <summary>
        /// FromAbi here is the static above, which forwards to SettingsDatabase.FromAbi for each
        /// element.
        /// </summary>
        public static global::SystemSettings.DataModel.SettingsDatabase[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsDatabase>.FromAbiArray(box, FromAbi);

        public static (int, nint) FromManagedArray(global::SystemSettings.DataModel.SettingsDatabase[] array) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsDatabase>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsDatabase>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::SystemSettings.DataModel.SettingsDatabase>.DisposeMarshalerArray(array);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore CS0169
#pragma warning restore CS0649
#pragma warning restore CS1573
#pragma warning restore CS1591
