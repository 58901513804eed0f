/*
 * Bridges ISettingsSearchDatabaseExtension, which exposes a ulong DatabaseRevision property and a
 * method that returns search data as a string, controlled by one bool flag. Managed members
 * forward to ISettingsSearchDatabaseExtensionMethods with this interface's object reference. For
 * native callers, the static constructor fills a vtable whose slot order (getter first, then
 * method) differs from the order the members are declared in. Each Do_Abi_ method converts
 * arguments and results and maps exceptions to HRESULTs.
 */
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1573
#pragma warning disable CS1591
#nullable enable
namespace ABI.SystemSettings.DataModel
{
    /// <summary>
    /// Default implementation used when an IDynamicInterfaceCastable object is cast to the
    /// projected interface; the Guid is its IID.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("FE77309C-5A00-4A55-BE49-5B919EEA47BC")]
    internal interface ISettingsSearchDatabaseExtension : global::SystemSettings.DataModel.ISettingsSearchDatabaseExtension
    {
        string global::SystemSettings.DataModel.ISettingsSearchDatabaseExtension.GetServiceDrivenSearchData(bool nestedProperties)
        {
            return global::ABI.SystemSettings.DataModel.ISettingsSearchDatabaseExtensionMethods.GetServiceDrivenSearchData(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingsSearchDatabaseExtension).TypeHandle), nestedProperties);
        }
        ulong global::SystemSettings.DataModel.ISettingsSearchDatabaseExtension.DatabaseRevision
        {
            get
            {
                return global::ABI.SystemSettings.DataModel.ISettingsSearchDatabaseExtensionMethods.get_DatabaseRevision(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingsSearchDatabaseExtension).TypeHandle));
            }
        }

        public static nint AbiToProjectionVftablePtr;
        static unsafe ISettingsSearchDatabaseExtension()
        {
            // Slot 6 is the DatabaseRevision getter and slot 7 is GetServiceDrivenSearchData.
            // Native callers index by these positions, so swapping them would send calls to the
            // wrong method.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(ISettingsSearchDatabaseExtension), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 2);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, ulong*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_DatabaseRevision_0;
            ((delegate* unmanaged[Stdcall]<nint, byte, nint*, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_GetServiceDrivenSearchData_1;
        }
        
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetServiceDrivenSearchData_1(nint thisPtr, byte nestedProperties, nint* jsonSearchData)
        {
            string __jsonSearchData = default;
            *jsonSearchData = default;
            try
            {
                // The flag arrives as a byte and any nonzero value counts as true, so 1 and 2 both
                // pass true. The string becomes an HSTRING only after a successful call.
                __jsonSearchData = global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingsSearchDatabaseExtension>(thisPtr).GetServiceDrivenSearchData(nestedProperties != 0);
                *jsonSearchData = global::WinRT.MarshalString.FromManaged(__jsonSearchData);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // On failure *jsonSearchData stays null and the exception's HRESULT is returned.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_DatabaseRevision_0(nint thisPtr, ulong* value)
        {
            ulong __value = default;
            *value = default;
            try
            {
                // The revision is a plain ulong and is copied to *value unchanged; a getter that
                // throws leaves the zero written before the try.
                __value = global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingsSearchDatabaseExtension>(thisPtr).DatabaseRevision;
                *value = __value;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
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
