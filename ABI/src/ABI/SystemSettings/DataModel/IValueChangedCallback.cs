/*
 * Carries IValueChangedCallback.OnValueChanged, a one-way notification with a name string and no
 * result, across the WinRT boundary. Managed calls on a native callback forward to
 * IValueChangedCallbackMethods. Native calls on a managed callback enter at vtable slot 6.
 */
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1573
#pragma warning disable CS1591
#nullable enable
namespace ABI.SystemSettings.DataModel
{
    /// <summary>
    /// Default members for IDynamicInterfaceCastable objects cast to the projected callback
    /// interface; the Guid is its IID.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("8E25841A-9AF4-44C3-9F53-D68AC9461139")]
    internal interface IValueChangedCallback : global::SystemSettings.DataModel.IValueChangedCallback
    {
        void global::SystemSettings.DataModel.IValueChangedCallback.OnValueChanged(string name)
        {
            global::ABI.SystemSettings.DataModel.IValueChangedCallbackMethods.OnValueChanged(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.IValueChangedCallback).TypeHandle), name);
        }

        public static nint AbiToProjectionVftablePtr;
        static unsafe IValueChangedCallback()
        {
            // One slot after the six IInspectable entries holds OnValueChanged.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IValueChangedCallback), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 1);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_OnValueChanged_0;
        }
        
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_OnValueChanged_0(nint thisPtr, nint name)
        {
            try
            {
                // With no out parameter there is nothing to clear first; the name is converted
                // from its HSTRING and passed to the managed callback.
                global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.IValueChangedCallback>(thisPtr).OnValueChanged(global::WinRT.MarshalString.FromAbi(name));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // An exception thrown by the callback is recorded and returned as an HRESULT, so 0
                // means the callback completed.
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
