/*
 * Connects the settings database interface to native WinRT code. Its one method looks up a setting
 * item by id string. The native entry point converts the id, calls the managed database and
 * returns the item as an interface pointer, while managed callers on a native object forward to
 * ISettingsDatabaseMethods.
 */
namespace ABI.SystemSettings.DataModel
{
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("D68A97B7-4F47-4CB6-9E1F-A01C1232F755")]
    internal interface ISettingsDatabase : global::SystemSettings.DataModel.ISettingsDatabase
    {
        public static nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Builds 7 slots: six for IInspectable, plus GetSetting at index 6.
        /// </summary>
        static unsafe ISettingsDatabase()
        {
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(ISettingsDatabase), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 1);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_GetSetting_0;
        }
        /// <summary>
        /// The id HSTRING is converted to a string, and the returned managed item is marshalled
        /// with MarshalInterface as an ISettingItem pointer. The out pointer is cleared first, so a
        /// failure leaves it null.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetSetting_0(nint thisPtr, nint id, nint* ppSetting)
        {
            global::SystemSettings.DataModel.ISettingItem __setting = default;
            *ppSetting = default;
            try
            {
                __setting = global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingsDatabase>(thisPtr).GetSetting(global::WinRT.MarshalString.FromAbi(id));
                *ppSetting = global::WinRT.MarshalInterface<global::SystemSettings.DataModel.ISettingItem>.FromManaged(__setting);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Managed calls forward the id, together with the object reference for this interface, to
        /// the static GetSetting helper.
        /// </summary>
        unsafe global::SystemSettings.DataModel.ISettingItem global::SystemSettings.DataModel.ISettingsDatabase.GetSetting(string id)
        {
            return ABI.SystemSettings.DataModel.ISettingsDatabaseMethods.GetSetting(((global::WinRT.IWinRTObject)(this)).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingsDatabase).TypeHandle), id);
        }
    }
}
