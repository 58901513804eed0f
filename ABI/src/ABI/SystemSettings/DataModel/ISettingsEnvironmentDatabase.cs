/*
 * Bridges the ISettingsEnvironmentDatabase interface between managed and native WinRT code in both
 * directions. Managed calls on a native object go from the explicit members to
 * ISettingsEnvironmentDatabaseMethods with this interface's object reference. Event add and remove
 * reuse one cached subscriber pair per object, obtained from Get_SettingsEnvironmentChanged.
 * Native calls on a managed object go through the vtable filled in the static constructor to the
 * Do_Abi_ methods, which find the managed object, convert arguments, and turn results into bytes,
 * tokens or HRESULTs. Event registrations from native callers are kept in a lazily created, weakly
 * keyed table of token tables, so a later remove can map its token back to the delegate that was
 * added.
 */
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1573
#pragma warning disable CS1591
#nullable enable
namespace ABI.SystemSettings.DataModel
{
    /// <summary>
    /// An IDynamicInterfaceCastable object cast to the projected interface lands on these default
    /// members; the Guid is this interface's IID.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("ACBE964B-0EED-4D11-9CA9-FDEB63598D2E")]
    internal interface ISettingsEnvironmentDatabase : global::SystemSettings.DataModel.ISettingsEnvironmentDatabase
    {
        /// <summary>
        /// The four query methods share one pattern: fetch the object reference registered for the
        /// projected interface type, then forward id and the out flag to the matching static in
        /// ISettingsEnvironmentDatabaseMethods.
        /// </summary>
        void global::SystemSettings.DataModel.ISettingsEnvironmentDatabase.IsSettingApplicable(string id, out bool pValue)
        {
            global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseMethods.IsSettingApplicable(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingsEnvironmentDatabase).TypeHandle), id, out pValue);
        }
        void global::SystemSettings.DataModel.ISettingsEnvironmentDatabase.IsSettingAccessible(string id, out bool pValue)
        {
            global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseMethods.IsSettingAccessible(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingsEnvironmentDatabase).TypeHandle), id, out pValue);
        }
        void global::SystemSettings.DataModel.ISettingsEnvironmentDatabase.IsSettingTextDynamic(string id, out bool pValue)
        {
            global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseMethods.IsSettingTextDynamic(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingsEnvironmentDatabase).TypeHandle), id, out pValue);
        }
        void global::SystemSettings.DataModel.ISettingsEnvironmentDatabase.IsSettingGlyphDynamic(string id, out bool pValue)
        {
            global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseMethods.IsSettingGlyphDynamic(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingsEnvironmentDatabase).TypeHandle), id, out pValue);
        }
        /// <summary>
        /// Both accessors ask Get_SettingsEnvironmentChanged for this object's subscriber pair.
        /// Because that pair is cached per object, adding and removing the same delegate go through
        /// the same event source.
        /// </summary>
        event global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler global::SystemSettings.DataModel.ISettingsEnvironmentDatabase.SettingsEnvironmentChanged
        {
            add
            {
                global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseMethods.Get_SettingsEnvironmentChanged(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingsEnvironmentDatabase).TypeHandle), this).Subscriber(value);
            }
            remove
            {
                global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseMethods.Get_SettingsEnvironmentChanged(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::SystemSettings.DataModel.ISettingsEnvironmentDatabase).TypeHandle), this).Unsubscriber(value);
            }
        }

        /// <summary>
        /// Holds the native vtable used when a managed implementation is handed to native code; the
        /// static constructor below fills it.
        /// </summary>
        public static nint AbiToProjectionVftablePtr;
        static unsafe ISettingsEnvironmentDatabase()
        {
            // Six method slots follow the six IInspectable entries, so on a 64-bit process the
            // table is 12 pointers, or 96 bytes. Slots 6 to 9 are the boolean queries and slots 10
            // and 11 are the event add and remove, an order native callers index by.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(ISettingsEnvironmentDatabase), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 6);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, nint, byte*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_IsSettingApplicable_0;
            ((delegate* unmanaged[Stdcall]<nint, nint, byte*, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_IsSettingAccessible_1;
            ((delegate* unmanaged[Stdcall]<nint, nint, byte*, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_IsSettingTextDynamic_2;
            ((delegate* unmanaged[Stdcall]<nint, nint, byte*, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_IsSettingGlyphDynamic_3;
            ((delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>*)AbiToProjectionVftablePtr)[10] = &Do_Abi_add_SettingsEnvironmentChanged_4;
            ((delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>*)AbiToProjectionVftablePtr)[11] = &Do_Abi_remove_SettingsEnvironmentChanged_5;
        }
        
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_IsSettingApplicable_0(nint thisPtr, nint id, byte* pValue)
        {
            *pValue = default;
            // Booleans travel as one byte. *pValue is cleared first, so a failure leaves 0
            // (false); on success, true becomes 1 and false becomes 0.
            bool __pValue = default;
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingsEnvironmentDatabase>(thisPtr).IsSettingApplicable(global::WinRT.MarshalString.FromAbi(id), out __pValue);
                *pValue = (byte)(__pValue ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The exception is stored as error info and its HRESULT is returned; 0 signals
                // success.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_IsSettingAccessible_1(nint thisPtr, nint id, byte* pValue)
        {
            *pValue = default;
            bool __pValue = default;
            try
            {
                // Same shape as IsSettingApplicable: the id HSTRING is converted to a managed
                // string before the call, and the result is written back as 1 or 0.
                global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingsEnvironmentDatabase>(thisPtr).IsSettingAccessible(global::WinRT.MarshalString.FromAbi(id), out __pValue);
                *pValue = (byte)(__pValue ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_IsSettingTextDynamic_2(nint thisPtr, nint id, byte* pValue)
        {
            *pValue = default;
            bool __pValue = default;
            try
            {
                // The flag reaches *pValue only after the call returns, so an implementation that
                // throws leaves it at 0.
                global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingsEnvironmentDatabase>(thisPtr).IsSettingTextDynamic(global::WinRT.MarshalString.FromAbi(id), out __pValue);
                *pValue = (byte)(__pValue ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_IsSettingGlyphDynamic_3(nint thisPtr, nint id, byte* pValue)
        {
            *pValue = default;
            bool __pValue = default;
            try
            {
                // The glyph query follows the same pattern as the other three: a cleared byte, and
                // any exception turned into an HRESULT.
                global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingsEnvironmentDatabase>(thisPtr).IsSettingGlyphDynamic(global::WinRT.MarshalString.FromAbi(id), out __pValue);
                *pValue = (byte)(__pValue ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        
        /// <summary>
        /// For each managed object, holds a token table that maps every registration token handed
        /// to native code back to its delegate. ConditionalWeakTable keys do not keep the object
        /// alive, and an entry goes away with its object. The field is volatile so a thread reading
        /// it sees a table that another thread published.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<global::SystemSettings.DataModel.ISettingsEnvironmentDatabase, global::WinRT.EventRegistrationTokenTable<global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler>> _SettingsEnvironmentChanged_tokenTables;

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::SystemSettings.DataModel.ISettingsEnvironmentDatabase, global::WinRT.EventRegistrationTokenTable<global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler>> MakeSettingsEnvironmentChangedTable()
        {
            // If two threads race, CompareExchange stores only the first new table. Both threads
            // then read the field, so every caller shares one instance and the other table is
            // dropped.
            global::System.Threading.Interlocked.CompareExchange(ref _SettingsEnvironmentChanged_tokenTables, new(), null);
            return _SettingsEnvironmentChanged_tokenTables;
        }

        /// <summary>
        /// Reads the field first and takes the CompareExchange path only while it is still null.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::SystemSettings.DataModel.ISettingsEnvironmentDatabase, global::WinRT.EventRegistrationTokenTable<global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler>> _SettingsEnvironmentChanged_TokenTables { get => _SettingsEnvironmentChanged_tokenTables ?? MakeSettingsEnvironmentChangedTable(); }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_add_SettingsEnvironmentChanged_4(nint thisPtr, nint handler, global::WinRT.EventRegistrationToken* cookie)
        {
            *cookie = default;
            try
            {
                global::SystemSettings.DataModel.ISettingsEnvironmentDatabase __this = global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingsEnvironmentDatabase>(thisPtr);
                // The native handler pointer is wrapped as a managed delegate. That same delegate
                // is recorded under the new token and attached to the event, so remove can detach
                // exactly this instance.
                var __handler = global::ABI.SystemSettings.DataModel.SettingsEnvironmentChangedHandler.FromAbi(handler);
                *cookie = _SettingsEnvironmentChanged_TokenTables.GetOrCreateValue(__this).AddEventHandler(__handler);
                __this.SettingsEnvironmentChanged += __handler;
            }
            catch (global::System.Exception __exception__)
            {
                // Failures return the exception's own HResult. *cookie stays at the zero token it
                // was cleared to, unless the table had already issued a token.
                return __exception__.HResult;
            }
            return 0;
        }
        
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_remove_SettingsEnvironmentChanged_5(nint thisPtr, global::WinRT.EventRegistrationToken cookie)
        {
            try
            {
                global::SystemSettings.DataModel.ISettingsEnvironmentDatabase __this = global::WinRT.ComWrappersSupport.FindObject<global::SystemSettings.DataModel.ISettingsEnvironmentDatabase>(thisPtr);
                // Removal is silent when nothing matches: a null object, no table for it, or an
                // unknown token all skip the unsubscribe and still return 0. RemoveEventHandler
                // also drops the token, so removing the same token twice detaches the handler only
                // once.
                if (__this is not null && _SettingsEnvironmentChanged_TokenTables.TryGetValue(__this, out var tokenTable) && tokenTable.RemoveEventHandler(cookie, out var handler))
                {
                    __this.SettingsEnvironmentChanged -= handler;
                }
            }
            catch (global::System.Exception __exception__)
            {
                // An exception from the lookup or the unsubscribe is returned as its HResult.
                return __exception__.HResult;
            }
            return 0;
        }
    }
}
#pragma warning restore CS0169
#pragma warning restore CS0649
#pragma warning restore CS1573
#pragma warning restore CS1591
