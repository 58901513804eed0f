/*
 * Connects the second settings-item interface, which adds per-user value access, to native WinRT
 * code. Native calls enter through a three-slot vtable whose entries resolve the managed object,
 * convert the user SID and name strings and the value, and return an HRESULT. Managed calls on a
 * native object forward to ISettingItem2Methods. The members inherited from ISettingItem are
 * handed on to the base interface rather than going through this interface's object reference.
 */
namespace ABI.SystemSettings.DataModel
{
    /// <summary>
    /// The runtime uses this interface as the implementation when a wrapper object is cast to the
    /// projected ISettingItem2. Because that interface also extends ISettingItem, the base members
    /// must be implemented here as well.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("32572999-399D-40FF-A423-3595B4DC993B")]
    internal interface ISettingItem2 : global::SystemSettings.DataModel.ISettingItem2, global::SystemSettings.DataModel.ISettingItem
    {
        /// <summary>
        /// Holds the three-slot table built below, separate from the ISettingItem table, so native
        /// code reaches these methods only through the ISettingItem2 interface ID.
        /// </summary>
        public static nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Six IInspectable slots plus three give 9 pointers, or 72 bytes with 8-byte pointers,
        /// filled at indices 6, 7 and 8. The inherited ISettingItem methods have no slots in this
        /// table.
        /// </summary>
        static unsafe ISettingItem2()
        {
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(ISettingItem2), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 3);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_GetValueForUser_0;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint, nint, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_SetValueForUser_1;
            ((delegate* unmanaged[Stdcall]<nint, nint, byte*, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_GetIsEnabledForUser_2;
        }
        /// <summary>
        /// Both HSTRINGs are converted before the call, user SID first and then name, matching the
        /// native parameter order. The out pointer is cleared first, and the result is written as
        /// an IInspectable pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetValueForUser_0(nint thisPtr, nint userSid, nint name, nint* ppValue)
        {
            object __value = default;
            *ppValue = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingItem2>(thisPtr).GetValueForUser(global::WinRT.MarshalString.FromAbi(userSid), global::WinRT.MarshalString.FromAbi(name));
                *ppValue = global::WinRT.MarshalInspectable<object>.FromManaged(__value);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Converts the SID, name and inspectable value from their ABI forms and passes them
        /// through. The HRESULT is the only result.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_SetValueForUser_1(nint thisPtr, nint userSid, nint name, nint pValue)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingItem2>(thisPtr).SetValueForUser(global::WinRT.MarshalString.FromAbi(userSid), global::WinRT.MarshalString.FromAbi(name), global::WinRT.MarshalInspectable<object>.FromAbi(pValue));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Writes the per-user enabled flag as a 1 or 0 byte, after clearing it so a failure leaves
        /// 0.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetIsEnabledForUser_2(nint thisPtr, nint userSid, byte* pValue)
        {
            bool __value = default;
            *pValue = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingItem2>(thisPtr).GetIsEnabledForUser(global::WinRT.MarshalString.FromAbi(userSid));
                *pValue = __value ? (byte)1 : (byte)0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Managed calls on a native object forward to ISettingItem2Methods, using the object
        /// reference for ISettingItem2 rather than for the base interface.
        /// </summary>
        unsafe object global::SystemSettings.DataModel.ISettingItem2.GetValueForUser(string userSid, string name)
        {
            return ABI.SystemSettings.DataModel.ISettingItem2Methods.GetValueForUser(((global::WinRT.IWinRTObject)(this)).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingItem2).TypeHandle), userSid, name);
        }

        unsafe void global::SystemSettings.DataModel.ISettingItem2.SetValueForUser(string userSid, string name, object pValue)
        {
            ABI.SystemSettings.DataModel.ISettingItem2Methods.SetValueForUser(((global::WinRT.IWinRTObject)(this)).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingItem2).TypeHandle), userSid, name, pValue);
        }

        unsafe bool global::SystemSettings.DataModel.ISettingItem2.GetIsEnabledForUser(string userSid)
        {
            return ABI.SystemSettings.DataModel.ISettingItem2Methods.GetIsEnabledForUser(((global::WinRT.IWinRTObject)(this)).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingItem2).TypeHandle), userSid);
        }

        /// <summary>
        /// Each inherited member casts this to the base interface, so the call runs whatever
        /// implementation the object supplies for ISettingItem.
        /// </summary>
        object global::SystemSettings.DataModel.ISettingItem.GetValue(string name)
        {
            return ((global::SystemSettings.DataModel.ISettingItem)(this)).GetValue(name);
        }

        void global::SystemSettings.DataModel.ISettingItem.SetValue(string name, object pValue)
        {
            ((global::SystemSettings.DataModel.ISettingItem)(this)).SetValue(name, pValue);
        }

        object global::SystemSettings.DataModel.ISettingItem.GetProperty(string name)
        {
            return ((global::SystemSettings.DataModel.ISettingItem)(this)).GetProperty(name);
        }

        void global::SystemSettings.DataModel.ISettingItem.SetProperty(string name, object pValue)
        {
            ((global::SystemSettings.DataModel.ISettingItem)(this)).SetProperty(name, pValue);
        }

        void global::SystemSettings.DataModel.ISettingItem.Invoke(global::Windows.UI.Core.CoreWindow window, global::Windows.Foundation.Rect rect)
        {
            ((global::SystemSettings.DataModel.ISettingItem)(this)).Invoke(window, rect);
        }

        string global::SystemSettings.DataModel.ISettingItem.Description
        {
            get
            {
                return ((global::SystemSettings.DataModel.ISettingItem)(this)).Description;
            }
        }

        string global::SystemSettings.DataModel.ISettingItem.Id
        {
            get
            {
                return ((global::SystemSettings.DataModel.ISettingItem)(this)).Id;
            }
        }

        bool global::SystemSettings.DataModel.ISettingItem.IsApplicable
        {
            get
            {
                return ((global::SystemSettings.DataModel.ISettingItem)(this)).IsApplicable;
            }
        }

        bool global::SystemSettings.DataModel.ISettingItem.IsEnabled
        {
            get
            {
                return ((global::SystemSettings.DataModel.ISettingItem)(this)).IsEnabled;
            }
        }

        bool global::SystemSettings.DataModel.ISettingItem.IsSetByGroupPolicy
        {
            get
            {
                return ((global::SystemSettings.DataModel.ISettingItem)(this)).IsSetByGroupPolicy;
            }
        }

        bool global::SystemSettings.DataModel.ISettingItem.IsUpdating
        {
            get
            {
                return ((global::SystemSettings.DataModel.ISettingItem)(this)).IsUpdating;
            }
        }

        global::SystemSettings.DataModel.SettingType global::SystemSettings.DataModel.ISettingItem.Type
        {
            get
            {
                return ((global::SystemSettings.DataModel.ISettingItem)(this)).Type;
            }
        }

        /// <summary>
        /// Event subscriptions take the same route, passing the handler on to the base interface's
        /// SettingChanged.
        /// </summary>
        event global::Windows.Foundation.TypedEventHandler<object, string> global::SystemSettings.DataModel.ISettingItem.SettingChanged
        {
            add
            {
                ((global::SystemSettings.DataModel.ISettingItem)(this)).SettingChanged += value;
            }
            remove
            {
                ((global::SystemSettings.DataModel.ISettingItem)(this)).SettingChanged -= value;
            }
        }
    }
}
