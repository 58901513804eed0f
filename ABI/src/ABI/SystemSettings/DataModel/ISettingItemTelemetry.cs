/*
 * Connects the item telemetry interface, which reads and sets a page session Guid, to native WinRT
 * code. Native callers use a two-slot vtable. Managed callers on a native object forward to
 * ISettingItemTelemetryMethods.
 */
namespace ABI.SystemSettings.DataModel
{
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("7CF1E617-FE1E-48EF-8962-40A425D21D7E")]
    internal interface ISettingItemTelemetry : global::SystemSettings.DataModel.ISettingItemTelemetry
    {
        public static nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Six IInspectable slots plus two give 8 pointers. Slot 6 reads the session id and slot 7
        /// sets it.
        /// </summary>
        static unsafe ISettingItemTelemetry()
        {
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(ISettingItemTelemetry), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 2);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, global::System.Guid*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_PageSessionId_0;
            ((delegate* unmanaged[Stdcall]<nint, global::System.Guid, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_SetPageSessionId_1;
        }
        /// <summary>
        /// A Guid is a plain 16-byte struct, so it is copied straight to the out pointer with no
        /// conversion. On failure the caller gets the all-zero Guid written before the call.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_PageSessionId_0(nint thisPtr, global::System.Guid* value)
        {
            global::System.Guid __value = default;
            *value = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingItemTelemetry>(thisPtr).PageSessionId;
                *value = __value;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// The Guid arrives by value and is passed to the managed method unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_SetPageSessionId_1(nint thisPtr, global::System.Guid pageContext)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingItemTelemetry>(thisPtr).SetPageSessionId(pageContext);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Managed calls forward to the telemetry helpers using the object reference for this
        /// interface.
        /// </summary>
        unsafe void global::SystemSettings.DataModel.ISettingItemTelemetry.SetPageSessionId(global::System.Guid pageContext)
        {
            ABI.SystemSettings.DataModel.ISettingItemTelemetryMethods.SetPageSessionId(((global::WinRT.IWinRTObject)(this)).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingItemTelemetry).TypeHandle), pageContext);
        }

        unsafe global::System.Guid global::SystemSettings.DataModel.ISettingItemTelemetry.PageSessionId
        {
            get
            {
                return ABI.SystemSettings.DataModel.ISettingItemTelemetryMethods.get_PageSessionId(((global::WinRT.IWinRTObject)(this)).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingItemTelemetry).TypeHandle));
            }
        }
    }
}
