/*
 * Connects the settings-item interface to native WinRT code in both directions. Native callers get
 * a table of unmanaged entry points: each entry looks up the managed object behind the COM
 * pointer, calls the matching member, converts the result to its ABI form and turns any exception
 * into an HRESULT. Managed callers holding a native object go the other way: the explicit
 * interface members fetch the object reference for this interface and forward to
 * ISettingItemMethods. Event subscriptions from native code are kept in a per-item token table, so
 * a later remove call can find the handler again from its token.
 */
namespace ABI.SystemSettings.DataModel
{
    /// <summary>
    /// The runtime uses this interface as the implementation when a WinRT wrapper object is cast to
    /// the projected ISettingItem, and the Guid attribute gives the interface ID that native code
    /// queries for.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("40C037CC-D8BF-489E-8697-D66BAA3221BF")]
    internal interface ISettingItem : global::SystemSettings.DataModel.ISettingItem
    {
        /// <summary>
        /// Address of the native vtable whose slots point at the Do_Abi_ methods below; the static
        /// constructor fills it, and native callers reach managed code only through it.
        /// </summary>
        public static nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Runs once, before the vtable address is first read, so every slot is filled before any
        /// native caller can see the table.
        /// </summary>
        static unsafe ISettingItem()
        {
            // The first six slots come from IInspectable (three IUnknown methods plus GetIids,
            // GetRuntimeClassName and GetTrustLevel), and 14 more pointers follow. That makes 20
            // slots, or 160 bytes with 8-byte pointers, and the assignments below fill indices 6
            // through 19 in the interface's method order.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(ISettingItem), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 14);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, nint*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_Id_0;
            ((delegate* unmanaged[Stdcall]<nint, global::SystemSettings.DataModel.SettingType*, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_get_Type_1;
            ((delegate* unmanaged[Stdcall]<nint, byte*, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_get_IsSetByGroupPolicy_2;
            ((delegate* unmanaged[Stdcall]<nint, byte*, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_get_IsEnabled_3;
            ((delegate* unmanaged[Stdcall]<nint, byte*, int>*)AbiToProjectionVftablePtr)[10] = &Do_Abi_get_IsApplicable_4;
            ((delegate* unmanaged[Stdcall]<nint, nint*, int>*)AbiToProjectionVftablePtr)[11] = &Do_Abi_get_Description_5;
            ((delegate* unmanaged[Stdcall]<nint, byte*, int>*)AbiToProjectionVftablePtr)[12] = &Do_Abi_get_IsUpdating_6;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint*, int>*)AbiToProjectionVftablePtr)[13] = &Do_Abi_GetValue_7;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint, int>*)AbiToProjectionVftablePtr)[14] = &Do_Abi_SetValue_8;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint*, int>*)AbiToProjectionVftablePtr)[15] = &Do_Abi_GetProperty_9;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint, int>*)AbiToProjectionVftablePtr)[16] = &Do_Abi_SetProperty_10;
            ((delegate* unmanaged[Stdcall]<nint, nint, global::Windows.Foundation.Rect, int>*)AbiToProjectionVftablePtr)[17] = &Do_Abi_Invoke_11;
            ((delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>*)AbiToProjectionVftablePtr)[18] = &Do_Abi_add_SettingChanged_12;
            ((delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>*)AbiToProjectionVftablePtr)[19] = &Do_Abi_remove_SettingChanged_13;
        }
        /// <summary>
        /// Entry point for native callers of GetValue. Like the other Do_Abi methods that report
        /// errors, it writes its result through the out pointer and returns an HRESULT rather than
        /// letting an exception cross into native code.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetValue_7(nint thisPtr, nint name, nint* ppValue)
        {
            // The out pointer is cleared before any work, so on failure the native caller sees a
            // null value rather than whatever the slot held before.
            object __value = default;
            *ppValue = default;
            try
            {
                // FindObject maps the COM this-pointer back to the managed object, and the name
                // arrives as an HSTRING that is converted to a string. The returned object is then
                // marshalled to an IInspectable pointer for the caller.
                __value = global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingItem>(thisPtr).GetValue(global::WinRT.MarshalString.FromAbi(name));
                *ppValue = global::WinRT.MarshalInspectable<object>.FromManaged(__value);
            }
            catch (global::System.Exception __exception__)
            {
                // Error info is recorded first, so the native side can read the exception's
                // message alongside the HRESULT returned on the next line.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, returned only when both the call and the marshalling of the out value
            // succeeded.
            return 0;
        }
        /// <summary>
        /// Both inputs are converted from their ABI form before the call. There is no out value, so
        /// the return code is the only result.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_SetValue_8(nint thisPtr, nint name, nint pValue)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingItem>(thisPtr).SetValue(global::WinRT.MarshalString.FromAbi(name), global::WinRT.MarshalInspectable<object>.FromAbi(pValue));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Follows the same steps as GetValue but calls GetProperty on the managed item, with the
        /// same string-in and IInspectable-out marshalling.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetProperty_9(nint thisPtr, nint name, nint* ppValue)
        {
            object __value = default;
            *ppValue = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingItem>(thisPtr).GetProperty(global::WinRT.MarshalString.FromAbi(name));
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
        /// Follows the same steps as SetValue but calls SetProperty, converting the name and the
        /// inspectable value before the call.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_SetProperty_10(nint thisPtr, nint name, nint pValue)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingItem>(thisPtr).SetProperty(global::WinRT.MarshalString.FromAbi(name), global::WinRT.MarshalInspectable<object>.FromAbi(pValue));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// The Rect comes by value as a plain struct and is passed through unchanged. The window
        /// pointer is wrapped as a projected CoreWindow before the call.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke_11(nint thisPtr, nint window, global::Windows.Foundation.Rect rect)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingItem>(thisPtr).Invoke(ABI.Windows.UI.Core.CoreWindow.FromAbi(window), rect);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// The description string is returned as a new HSTRING created by MarshalString.FromManaged
        /// and written to the out pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Description_5(nint thisPtr, nint* text)
        {
            string __text = default;
            *text = default;
            try
            {
                __text = global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingItem>(thisPtr).Description;
                *text = global::WinRT.MarshalString.FromManaged(__text);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Converts Id the same way as Description: read the managed string, then write a fresh
        /// HSTRING to the out pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Id_0(nint thisPtr, nint* pId)
        {
            string __id = default;
            *pId = default;
            try
            {
                __id = global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingItem>(thisPtr).Id;
                *pId = global::WinRT.MarshalString.FromManaged(__id);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// WinRT booleans cross the ABI as one byte, so true is written as 1 and false as 0. The
        /// three boolean getters below work the same way.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_IsApplicable_4(nint thisPtr, byte* pValue)
        {
            bool __value = default;
            *pValue = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingItem>(thisPtr).IsApplicable;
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
        /// Reads IsEnabled and writes it as a 1 or 0 byte.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_IsEnabled_3(nint thisPtr, byte* pValue)
        {
            bool __value = default;
            *pValue = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingItem>(thisPtr).IsEnabled;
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
        /// Reads IsSetByGroupPolicy and writes it as a 1 or 0 byte.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_IsSetByGroupPolicy_2(nint thisPtr, byte* pValue)
        {
            bool __value = default;
            *pValue = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingItem>(thisPtr).IsSetByGroupPolicy;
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
        /// Reads IsUpdating and writes it as a 1 or 0 byte.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_IsUpdating_6(nint thisPtr, byte* pValue)
        {
            bool __value = default;
            *pValue = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingItem>(thisPtr).IsUpdating;
                *pValue = __value ? (byte)1 : (byte)0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Type_1(nint thisPtr, global::SystemSettings.DataModel.SettingType* pType)
        {
            global::SystemSettings.DataModel.SettingType __type = default;
            *(int*)pType = default;
            try
            {
                __type = global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingItem>(thisPtr).Type;
                *(int*)pType = (int)__type;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Maps each managed item to the table of handlers native code has added to it.
        /// ConditionalWeakTable keys are weak, so an entry does not keep its item alive.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<global::SystemSettings.DataModel.ISettingItem, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<object, string>>> _SettingChanged_tokenTables;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::SystemSettings.DataModel.ISettingItem, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<object, string>>> MakeSettingChangedTable()
        {
            // CompareExchange stores the new table only if the field is still null. If two threads
            // race, both build a table, but only the first is kept, and both return that stored
            // one.
            global::System.Threading.Interlocked.CompareExchange(ref _SettingChanged_tokenTables, new global::System.Runtime.CompilerServices.ConditionalWeakTable<global::SystemSettings.DataModel.ISettingItem, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<object, string>>>(), null);
            return _SettingChanged_tokenTables;
        }
        /// <summary>
        /// Creates the table lazily on first use; after that, reads return the field directly.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::SystemSettings.DataModel.ISettingItem, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<object, string>>> _SettingChanged_TokenTables => _SettingChanged_tokenTables ?? MakeSettingChangedTable();
        /// <summary>
        /// Records the native handler in the item's token table and then subscribes it to the
        /// managed event. The token written out is what the caller must pass to the remove entry
        /// point.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_add_SettingChanged_12(nint thisPtr, nint handler, global::WinRT.EventRegistrationToken* token)
        {
            *token = default;
            try
            {
                var __this = global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingItem>(thisPtr);
                // Wraps the native delegate pointer as a managed TypedEventHandler, so the same
                // handler can be stored in the table and attached to the event.
                var __handler = global::ABI.Windows.Foundation.TypedEventHandler<object, string>.FromAbi(handler);
                *token = _SettingChanged_TokenTables.GetOrCreateValue(__this).AddEventHandler(__handler);
                __this.SettingChanged += __handler;
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                // Unlike the other entry points, this catch returns the exception's HResult
                // directly without recording error info.
                return __exception__.HResult;
            }
        }
        /// <summary>
        /// Unsubscribes only if the item exists, has a token table, and the token is found in it.
        /// An unknown or already-removed token changes nothing and still returns 0.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_remove_SettingChanged_13(nint thisPtr, global::WinRT.EventRegistrationToken token)
        {
            try
            {
                if (global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingItem>(thisPtr) is { } __target && _SettingChanged_TokenTables.TryGetValue(__target, out var __table) && __table.RemoveEventHandler(token, out var __handler))
                {
                    // Removes the handler that RemoveEventHandler returned for the token, which is
                    // the same delegate instance the add entry point attached.
                    __target.SettingChanged -= __handler;
                }
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                return __exception__.HResult;
            }
        }

        /// <summary>
        /// From here on the direction reverses: managed code calls through the interface on a
        /// native object. Each member gets the object reference for this interface's type handle
        /// and forwards it, with the arguments, to the matching static helper in
        /// ISettingItemMethods.
        /// </summary>
        unsafe object global::SystemSettings.DataModel.ISettingItem.GetValue(string name)
        {
            return ABI.SystemSettings.DataModel.ISettingItemMethods.GetValue(((global::WinRT.IWinRTObject)(this)).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingItem).TypeHandle), name);
        }

        unsafe void global::SystemSettings.DataModel.ISettingItem.SetValue(string name, object pValue)
        {
            ABI.SystemSettings.DataModel.ISettingItemMethods.SetValue(((global::WinRT.IWinRTObject)(this)).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingItem).TypeHandle), name, pValue);
        }

        unsafe object global::SystemSettings.DataModel.ISettingItem.GetProperty(string name)
        {
            return ABI.SystemSettings.DataModel.ISettingItemMethods.GetProperty(((global::WinRT.IWinRTObject)(this)).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingItem).TypeHandle), name);
        }

        unsafe void global::SystemSettings.DataModel.ISettingItem.SetProperty(string name, object pValue)
        {
            ABI.SystemSettings.DataModel.ISettingItemMethods.SetProperty(((global::WinRT.IWinRTObject)(this)).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingItem).TypeHandle), name, pValue);
        }

        unsafe void global::SystemSettings.DataModel.ISettingItem.Invoke(global::Windows.UI.Core.CoreWindow window, global::Windows.Foundation.Rect rect)
        {
            ABI.SystemSettings.DataModel.ISettingItemMethods.Invoke(((global::WinRT.IWinRTObject)(this)).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingItem).TypeHandle), window, rect);
        }

        /// <summary>
        /// The read-only properties follow the same pattern, each forwarding to a get_ helper with
        /// the interface's object reference.
        /// </summary>
        unsafe string global::SystemSettings.DataModel.ISettingItem.Description
        {
            get
            {
                return ABI.SystemSettings.DataModel.ISettingItemMethods.get_Description(((global::WinRT.IWinRTObject)(this)).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingItem).TypeHandle));
            }
        }

        unsafe string global::SystemSettings.DataModel.ISettingItem.Id
        {
            get
            {
                return ABI.SystemSettings.DataModel.ISettingItemMethods.get_Id(((global::WinRT.IWinRTObject)(this)).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingItem).TypeHandle));
            }
        }

        unsafe bool global::SystemSettings.DataModel.ISettingItem.IsApplicable
        {
            get
            {
                return ABI.SystemSettings.DataModel.ISettingItemMethods.get_IsApplicable(((global::WinRT.IWinRTObject)(this)).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingItem).TypeHandle));
            }
        }

        unsafe bool global::SystemSettings.DataModel.ISettingItem.IsEnabled
        {
            get
            {
                return ABI.SystemSettings.DataModel.ISettingItemMethods.get_IsEnabled(((global::WinRT.IWinRTObject)(this)).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingItem).TypeHandle));
            }
        }

        unsafe bool global::SystemSettings.DataModel.ISettingItem.IsSetByGroupPolicy
        {
            get
            {
                return ABI.SystemSettings.DataModel.ISettingItemMethods.get_IsSetByGroupPolicy(((global::WinRT.IWinRTObject)(this)).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingItem).TypeHandle));
            }
        }

        unsafe bool global::SystemSettings.DataModel.ISettingItem.IsUpdating
        {
            get
            {
                return ABI.SystemSettings.DataModel.ISettingItemMethods.get_IsUpdating(((global::WinRT.IWinRTObject)(this)).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingItem).TypeHandle));
            }
        }

        unsafe global::SystemSettings.DataModel.SettingType global::SystemSettings.DataModel.ISettingItem.Type
        {
            get
            {
                return ABI.SystemSettings.DataModel.ISettingItemMethods.get_Type(((global::WinRT.IWinRTObject)(this)).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingItem).TypeHandle));
            }
        }

        /// <summary>
        /// Get_SettingChanged returns a pair of delegates: Item1 subscribes the handler and Item2
        /// unsubscribes it. The wrapper object itself is passed along with its interface reference.
        /// </summary>
        event global::Windows.Foundation.TypedEventHandler<object, string> global::SystemSettings.DataModel.ISettingItem.SettingChanged
        {
            add
            {
                ABI.SystemSettings.DataModel.ISettingItemMethods.Get_SettingChanged(((global::WinRT.IWinRTObject)(this)).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingItem).TypeHandle), (global::WinRT.IWinRTObject)this).Item1(value);
            }
            remove
            {
                ABI.SystemSettings.DataModel.ISettingItemMethods.Get_SettingChanged(((global::WinRT.IWinRTObject)(this)).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingItem).TypeHandle), (global::WinRT.IWinRTObject)this).Item2(value);
            }
        }
    }
}
