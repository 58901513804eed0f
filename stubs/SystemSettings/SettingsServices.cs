// Stand-in for Windows' SystemSettings component: the runtime classes it serves (settings
// database, environment, broker) and their activation, over a SettingsStore that the host fills.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using SystemSettings.DataModel;
using WinRT;
using WinRT.Interop;

namespace SystemSettings.StandIn
{
    /// <summary>
    /// What the host does before the first SystemSettings.DataModel call: serve the runtime classes
    /// over a store.
    /// </summary>
    public static class SystemSettingsHost
    {
        private static readonly Dictionary<string, Factory> Factories = new()
        {
            ["SystemSettings.DataModel.SettingsDatabase"] = new Factory(() => new SettingsDatabaseService(Store)),
            ["SystemSettings.DataModel.SettingsEnvironment"] = new EnvironmentFactory(() => new SettingsEnvironmentService(Store)),
            ["SystemSettings.DataModel.SettingsEnvironmentDatabase"] = new EnvironmentFactory(() => new SettingsEnvironmentService(Store)),
            ["SystemSettings.DataModel.SettingsEnvironmentDatabaseServer"] = new Factory(() => new SettingsEnvironmentService(Store)),
            ["SystemSettings.DataModel.SettingsBroker"] = new Factory(() => new SettingsBrokerService(Store)),
            ["SystemSettings.DataModel.SettingsSearchContentManager"] = new Factory(() => new SearchContentService(Store.Search)),
            ["SystemSettings.DataModel.SettingsExtensibility"] = new Factory(() => new ExtensibilityService(Store.Extensions)),
        };

        /// <summary>
        /// The store that objects activated from now on work on.
        /// </summary>
        public static SettingsStore Store { get; private set; }

        public static void Install(SettingsStore store)
        {
            Store = store;
            SettingsBrokerService.Register();
            SearchContentService.Register();
            ExtensibilityService.Register();
            ActivationFactory.ActivationHandler = (runtimeClassName, iid) =>
                Factories.TryGetValue(runtimeClassName, out var factory) ? MarshalInspectable<object>.CreateMarshaler2(factory, iid).Detach() : IntPtr.Zero;
        }
    }

    internal class Factory(Func<object> create) : IActivationFactory
    {
        public IntPtr ActivateInstance() => MarshalInspectable<object>.FromManaged(create());
    }

    /// <summary>
    /// The environment classes' factory also serves their statics: the current user's environment.
    /// </summary>
    internal sealed class EnvironmentFactory(Func<object> create) : Factory(create), ISettingsEnvironmentDatabaseStatics
    {
        public object GetSettingsEnvironment() => new SettingsEnvironmentService(SystemSettingsHost.Store);

        public object GetSettingsEnvironmentForUser(Windows.System.User user) => user is null ? GetSettingsEnvironment() : throw new ArgumentException("The stand-in keeps only the current user's settings.", nameof(user));
    }

    internal sealed class SettingsDatabaseService(SettingsStore store) : ISettingsDatabase, ISettingsDatabaseForUser
    {
        public ISettingItem GetSetting(string id) => store.Get(id);

        public ISettingItem GetSettingForUser(Windows.System.User user, string id) => user is null ? store.Get(id) : throw new ArgumentException("The stand-in keeps only the current user's settings.", nameof(user));
    }

    /// <summary>
    /// Answers the environment's queries from the store, and reports a change of applicability.
    /// </summary>
    internal sealed class SettingsEnvironmentService : ISettingsEnvironmentDatabase
    {
        private readonly SettingsStore _store;

        public SettingsEnvironmentService(SettingsStore store)
        {
            _store = store;
            _store.ApplicabilityChanged += id => SettingsEnvironmentChanged?.Invoke(this, id);
        }

        public event SettingsEnvironmentChangedHandler SettingsEnvironmentChanged;

        public void IsSettingApplicable(string id, out bool pValue) => pValue = _store.Get(id).IsApplicable;
        public void IsSettingAccessible(string id, out bool pValue) => pValue = _store.Get(id).IsEnabled;
        public void IsSettingTextDynamic(string id, out bool pValue) => pValue = _store.Get(id).IsTextDynamic;
        public void IsSettingGlyphDynamic(string id, out bool pValue) => pValue = _store.Get(id).IsGlyphDynamic;
    }

    /// <summary>
    /// The broker hands out settings databases over the store. Its interface is internal to the
    /// projection, so it goes out through a vtable of the stand-in's own.
    /// </summary>
    internal sealed unsafe class SettingsBrokerService(SettingsStore store)
    {
        public object GetSettingsDatabase() => new SettingsDatabaseService(store);

        /// <summary>
        /// The stand-in keeps one store, so the system database works on it too.
        /// </summary>
        public object GetSystemSettingsDatabase() => new SettingsDatabaseService(store);

        internal static void Register() => Vtables.Register(typeof(SettingsBrokerService), Vtables.Entry(Vtables.Iid("ISettingsBroker"),
            (IntPtr)(delegate* unmanaged<IntPtr, IntPtr*, int>)&Do_Abi_GetSettingsDatabase,
            (IntPtr)(delegate* unmanaged<IntPtr, IntPtr*, int>)&Do_Abi_GetSystemSettingsDatabase));

        [UnmanagedCallersOnly]
        private static int Do_Abi_GetSettingsDatabase(IntPtr thisPtr, IntPtr* database) => Vtables.GetObject<SettingsBrokerService, object>(thisPtr, database, broker => broker.GetSettingsDatabase());

        [UnmanagedCallersOnly]
        private static int Do_Abi_GetSystemSettingsDatabase(IntPtr thisPtr, IntPtr* database) => Vtables.GetObject<SettingsBrokerService, object>(thisPtr, database, broker => broker.GetSystemSettingsDatabase());
    }
}
