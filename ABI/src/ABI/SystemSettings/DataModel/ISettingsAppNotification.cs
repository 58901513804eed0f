/*
 * Connects the settings-app notification interface to native WinRT code. It carries only two calls
 * with no arguments or results, for suspending and resuming, so each native entry point just finds
 * the managed object, calls it and maps any exception to an HRESULT. Managed callers on a native
 * object forward to ISettingsAppNotificationMethods.
 */
namespace ABI.SystemSettings.DataModel
{
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("DFF43DDC-7D1D-4899-94C5-A2A06E177712")]
    internal interface ISettingsAppNotification : global::SystemSettings.DataModel.ISettingsAppNotification
    {
        public static nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Builds 8 slots in total: six for IInspectable, then suspending at index 6 and resuming
        /// at index 7.
        /// </summary>
        static unsafe ISettingsAppNotification()
        {
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(ISettingsAppNotification), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 2);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_OnSettingsAppSuspending_0;
            ((delegate* unmanaged[Stdcall]<nint, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_OnSettingsAppResuming_1;
        }
        /// <summary>
        /// Takes only the this-pointer and has nothing to marshal. The HRESULT is the whole result.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_OnSettingsAppSuspending_0(nint thisPtr)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingsAppNotification>(thisPtr).OnSettingsAppSuspending();
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_OnSettingsAppResuming_1(nint thisPtr)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingsAppNotification>(thisPtr).OnSettingsAppResuming();
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Both managed members forward with the object reference for this interface, and no
        /// arguments are passed.
        /// </summary>
        unsafe void global::SystemSettings.DataModel.ISettingsAppNotification.OnSettingsAppSuspending()
        {
            ABI.SystemSettings.DataModel.ISettingsAppNotificationMethods.OnSettingsAppSuspending(((global::WinRT.IWinRTObject)(this)).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingsAppNotification).TypeHandle));
        }

        unsafe void global::SystemSettings.DataModel.ISettingsAppNotification.OnSettingsAppResuming()
        {
            ABI.SystemSettings.DataModel.ISettingsAppNotificationMethods.OnSettingsAppResuming(((global::WinRT.IWinRTObject)(this)).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingsAppNotification).TypeHandle));
        }
    }
}
