/*
 * Bridges the statics interface ISettingsEnvironmentDatabaseStatics, whose two methods return a
 * settings environment as a plain inspectable object, with or without a user. Managed callers on a
 * native object forward through ISettingsEnvironmentDatabaseStaticsMethods, using the object
 * reference for this interface type. Native callers on a managed implementation come through the
 * vtable built in the static constructor. There each Do_Abi_ method resolves the managed object,
 * calls it, and hands back the result as an IInspectable pointer, or an HRESULT on failure.
 */
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1573
#pragma warning disable CS1591
#nullable enable
namespace ABI.SystemSettings.DataModel
{
    /// <summary>
    /// Default members used when an IDynamicInterfaceCastable object is cast to the projected
    /// statics interface; the Guid is the interface IID.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("FAEDFC6B-CB6B-4533-843C-4F394BFD66D5")]
    internal interface ISettingsEnvironmentDatabaseStatics : global::SystemSettings.DataModel.ISettingsEnvironmentDatabaseStatics
    {
        object global::SystemSettings.DataModel.ISettingsEnvironmentDatabaseStatics.GetSettingsEnvironment()
        {
            return global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseStaticsMethods.GetSettingsEnvironment(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingsEnvironmentDatabaseStatics).TypeHandle));
        }
        object global::SystemSettings.DataModel.ISettingsEnvironmentDatabaseStatics.GetSettingsEnvironmentForUser(global::Windows.System.User user)
        {
            return global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseStaticsMethods.GetSettingsEnvironmentForUser(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingsEnvironmentDatabaseStatics).TypeHandle), user);
        }

        /// <summary>
        /// Native vtable for managed implementations of this interface, set once by the static
        /// constructor.
        /// </summary>
        public static nint AbiToProjectionVftablePtr;
        static unsafe ISettingsEnvironmentDatabaseStatics()
        {
            // Two slots follow the six IInspectable ones. Index 6 takes no argument beyond this,
            // and index 7 takes a user pointer, matching the two function-pointer signatures
            // below.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(ISettingsEnvironmentDatabaseStatics), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 2);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, nint*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_GetSettingsEnvironment_0;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint*, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_GetSettingsEnvironmentForUser_1;
        }
        
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetSettingsEnvironment_0(nint thisPtr, nint* ppSettingsEnvironment)
        {
            object __ppSettingsEnvironment = default;
            *ppSettingsEnvironment = default;
            try
            {
                // The result can be an object of any type, so it goes out through
                // MarshalInspectable rather than an interface-specific marshaler;
                // *ppSettingsEnvironment stays null if the call throws.
                __ppSettingsEnvironment = global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingsEnvironmentDatabaseStatics>(thisPtr).GetSettingsEnvironment();
                *ppSettingsEnvironment = global::WinRT.MarshalInspectable<object>.FromManaged(__ppSettingsEnvironment, true);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetSettingsEnvironmentForUser_1(nint thisPtr, nint user, nint* ppSettingsEnvironment)
        {
            object __ppSettingsEnvironment = default;
            *ppSettingsEnvironment = default;
            try
            {
                // The user pointer is turned into a managed User before the call; otherwise this
                // matches GetSettingsEnvironment.
                __ppSettingsEnvironment = global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingsEnvironmentDatabaseStatics>(thisPtr).GetSettingsEnvironmentForUser(global::ABI.Windows.System.User.FromAbi(user));
                *ppSettingsEnvironment = global::WinRT.MarshalInspectable<object>.FromManaged(__ppSettingsEnvironment, true);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Errors are recorded as error info and returned as an HRESULT instead of
                // propagating into native code.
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
