/*
 * Connects ISettingsSearchDatabase2, whose single method returns a string, across the WinRT
 * boundary. Managed calls on a native object forward to ISettingsSearchDatabase2Methods. Native
 * calls on a managed object enter at vtable slot 6 and get the string back as an HSTRING.
 */
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1573
#pragma warning disable CS1591
#nullable enable
namespace ABI.SystemSettings.DataModel
{
    /// <summary>
    /// Supplies the interface for IDynamicInterfaceCastable objects; the Guid is its IID.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("2E4F139A-9631-4E42-BF4E-C79DBCB77729")]
    internal interface ISettingsSearchDatabase2 : global::SystemSettings.DataModel.ISettingsSearchDatabase2
    {
        string global::SystemSettings.DataModel.ISettingsSearchDatabase2.GetServiceDrivenSearchNestedData()
        {
            return global::ABI.SystemSettings.DataModel.ISettingsSearchDatabase2Methods.GetServiceDrivenSearchNestedData(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingsSearchDatabase2).TypeHandle));
        }

        /// <summary>
        /// Native vtable for managed implementations, filled by the static constructor.
        /// </summary>
        public static nint AbiToProjectionVftablePtr;
        static unsafe ISettingsSearchDatabase2()
        {
            // One method slot follows the six IInspectable entries, so on a 64-bit process the
            // table is 7 pointers, or 56 bytes.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(ISettingsSearchDatabase2), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 1);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, nint*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_GetServiceDrivenSearchNestedData_0;
        }
        
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetServiceDrivenSearchNestedData_0(nint thisPtr, nint* jsonSearchData)
        {
            string __jsonSearchData = default;
            *jsonSearchData = default;
            try
            {
                // The managed string is converted to a new HSTRING only after the call succeeds;
                // if the call throws, *jsonSearchData is left null.
                __jsonSearchData = global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingsSearchDatabase2>(thisPtr).GetServiceDrivenSearchNestedData();
                *jsonSearchData = global::WinRT.MarshalString.FromManaged(__jsonSearchData);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The exception becomes stored error info plus its HRESULT.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
#pragma warning restore CS0169
#pragma warning restore CS0649
#pragma warning restore CS1573
#pragma warning restore CS1591
