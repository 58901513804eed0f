/*
 * Lets WinRT calls for ISettingsDatabaseForUser flow in both directions. When a managed caller
 * holds a native object, the explicit GetSettingForUser routes the call to
 * ISettingsDatabaseForUserMethods with the object reference for this interface. When a native
 * caller holds a managed implementation, it enters through the vtable built in the static
 * constructor and reaches Do_Abi_GetSettingForUser_0. That method finds the managed object,
 * converts the user and string arguments, and marshals the returned item back.
 */
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1573
#pragma warning disable CS1591
#nullable enable
namespace ABI.SystemSettings.DataModel
{
    /// <summary>
    /// DynamicInterfaceCastableImplementation lets an IDynamicInterfaceCastable object without its
    /// own managed ISettingsDatabaseForUser be cast to it, with these default members carrying the
    /// calls; the Guid is the interface IID.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("0E5C179B-5A3A-4402-AE23-C13F76CD76AD")]
    internal interface ISettingsDatabaseForUser : global::SystemSettings.DataModel.ISettingsDatabaseForUser
    {
        global::SystemSettings.DataModel.ISettingItem global::SystemSettings.DataModel.ISettingsDatabaseForUser.GetSettingForUser(global::Windows.System.User user, string id)
        {
            return global::ABI.SystemSettings.DataModel.ISettingsDatabaseForUserMethods.GetSettingForUser(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingsDatabaseForUser).TypeHandle), user, id);
        }

        /// <summary>
        /// Holds the native vtable for this interface when it is exposed from managed code to
        /// native callers; the static constructor below fills it.
        /// </summary>
        public static nint AbiToProjectionVftablePtr;
        static unsafe ISettingsDatabaseForUser()
        {
            // The size is the six IInspectable entries plus one slot for GetSettingForUser, which
            // therefore sits at index 6; on a 64-bit process that is 7 pointers, or 56 bytes.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(ISettingsDatabaseForUser), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 1);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_GetSettingForUser_0;
        }
        
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetSettingForUser_0(nint thisPtr, nint user, nint id, nint* ppSetting)
        {
            global::SystemSettings.DataModel.ISettingItem __ppSetting = default;
            *ppSetting = default;
            try
            {
                __ppSetting = global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingsDatabaseForUser>(thisPtr).GetSettingForUser(global::ABI.Windows.System.User.FromAbi(user), global::WinRT.MarshalString.FromAbi(id));
                *ppSetting = global::WinRT.MarshalInterface<global::SystemSettings.DataModel.ISettingItem>.FromManaged(__ppSetting);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // An exception does not cross into native code: the error info is recorded and the
                // HRESULT derived from the exception is returned, leaving *ppSetting at its
                // cleared null value.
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
