/*
 * Keeps one event source per projected object for the SettingsEnvironmentChanged event and exposes
 * its subscribe and unsubscribe actions. The table is created lazily in a way that holds up when
 * threads race. It is weakly keyed, so cached sources do not keep their objects alive.
 */
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1573
#pragma warning disable CS1591
#nullable enable
namespace ABI.SystemSettings.DataModel
{
    public static partial class ISettingsEnvironmentDatabaseMethods
    {
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler>> _SettingsEnvironmentChanged_;

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler>> MakeSettingsEnvironmentChangedTable()
        {
            // When threads race, only the first table is stored, and every caller returns the
            // stored one.
            global::System.Threading.Interlocked.CompareExchange(ref _SettingsEnvironmentChanged_, new(), null);
            return _SettingsEnvironmentChanged_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler>> _SettingsEnvironmentChanged { get => _SettingsEnvironmentChanged_ ?? MakeSettingsEnvironmentChangedTable(); }

        /// <summary>
        /// GetValue builds an event source from _obj only when _thisObj has no entry yet; later
        /// calls reuse that source and ignore their own _obj.
        /// </summary>
        public static unsafe (global::System.Action<global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler> Subscriber, global::System.Action<global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler> Unsubscriber) Get_SettingsEnvironmentChanged(global::WinRT.IObjectReference _obj, object _thisObj) => _SettingsEnvironmentChanged.GetValue(_thisObj, (key) => CreateSettingsEnvironmentChangedEventSource(_obj)).EventActions;
    }
}
#pragma warning restore CS0169
#pragma warning restore CS0649
#pragma warning restore CS1573
#pragma warning restore CS1591
