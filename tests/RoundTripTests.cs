/*
 * Each test builds a SettingsStore holding one "NightLight" item and installs it, then sends
 * managed objects out through the projection's ABI marshalers and calls them back through RCWs,
 * checking that values, out parameters, events and delegates arrive intact.
 * SystemSettingsHost.Install sets static state, so the store used by any runtime class activated
 * later is the one from the most recently constructed test instance. Objects activated inside a
 * test therefore see that test's store only if it installs right before activating them.
 */
using System;
using System.Collections.Generic;
using SystemSettings.DataModel;
using SystemSettings.StandIn;
using Windows.Foundation;
using WinRT;
using WinRT.Interop;
using Xunit;
using AbiSettingsEnvironmentChangedHandler = ABI.SystemSettings.DataModel.SettingsEnvironmentChangedHandler;

/// <summary>
/// Managed implementations handed to native callers through the Do_Abi_ vtables, and called back
/// through the projection's own RCW code (a real RCW: the in-process round trip would otherwise
/// hand back the managed object itself).
/// </summary>
public class RoundTripTests
{
    private readonly SettingsStore _store = new();
    /// <summary>
    /// The managed item behind every ISettingItem call in the first test; the second test changes
    /// its IsApplicable directly to raise the environment event.
    /// </summary>
    private readonly SettingItem _item;

    public RoundTripTests()
    {
        _item = _store.Add(new SettingItem("NightLight", SettingType.Boolean, false) { Description = "Night light", IsEnabled = false, IsSetByGroupPolicy = true });
        // Install replaces the static store and activation handler. Its Register calls are guarded
        // by Vtables.Registered, so the vtables are registered once however many test instances
        // install.
        SystemSettingsHost.Install(_store);
    }

    /// <summary>
    /// Marshals the object to an interface pointer for T and wraps that pointer in a
    /// SingleInterfaceOptimizedObject, so each call goes through T's ABI vtable rather than
    /// straight to the managed object. Attach receives the pointer by ref, so the reference from
    /// FromManaged goes to the ObjectReference and is not released here.
    /// </summary>
    private static T Rcw<T>(T managed) where T : class
    {
        nint ptr = MarshalInterface<T>.FromManaged(managed);
        return (T)(object)new SingleInterfaceOptimizedObject(typeof(T), ObjectReference<IUnknownVftbl>.Attach(ref ptr, typeof(T).GUID));
    }

    [Fact]
    public void SettingItemCallsReachTheManagedItem()
    {
        var item = Rcw<ISettingItem>(_item);
        // Shows the call path really crosses the ABI: the wrapper is not the SettingItem itself.
        Assert.IsNotType<SettingItem>(item);
        Assert.Equal(("NightLight", SettingType.Boolean, "Night light"), (item.Id, item.Type, item.Description));
        // IsEnabled false and IsSetByGroupPolicy true come from the initializer; IsApplicable
        // starts true and IsUpdating false.
        Assert.Equal((false, true, true, false), (item.IsEnabled, item.IsApplicable, item.IsSetByGroupPolicy, item.IsUpdating));

        var changes = new List<string>();
        TypedEventHandler<object, string> handler = (sender, name) => changes.Add(name);
        item.SettingChanged += handler;
        item.SetValue("Value", true);
        item.SetProperty("Glyph", 42);
        item.Invoke(null, new Rect(5, 6, 7, 8));
        // Invoke's null window crosses as null, and the rectangle is read from the managed item's
        // LastInvokedAt rather than through the RCW.
        Assert.Equal((true, 42, new Rect(5, 6, 7, 8)), (item.GetValue("Value"), item.GetProperty("Glyph"), _item.LastInvokedAt));
        item.SettingChanged -= handler;
        item.SetValue("Value", false);
        // Only one "Value" is recorded: SetProperty and Invoke raise no SettingChanged, and the
        // second SetValue comes after the handler was removed.
        Assert.Equal(new[] { "Value" }, changes);

        var item2 = Rcw<ISettingItem2>(_item);
        item2.SetValueForUser("S-1-5-21-7", "Value", "mine");
        // SID "-8" has no per-user value, so GetValueForUser falls back to GetValue("Value"),
        // which is false after the earlier SetValue. GetIsEnabledForUser ignores the SID and
        // returns IsEnabled, which is false.
        Assert.Equal(("mine", false, false, "NightLight"), (item2.GetValueForUser("S-1-5-21-7", "Value"), item2.GetValueForUser("S-1-5-21-8", "Value"), item2.GetIsEnabledForUser("S-1-5-21-7"), item2.Id));

        var telemetry = Rcw<ISettingItemTelemetry>(_item);
        var session = Guid.NewGuid();
        telemetry.SetPageSessionId(session);
        Assert.Equal(session, telemetry.PageSessionId);
    }

    [Fact]
    public void DatabaseAndEnvironmentCallsReachTheManagedImplementations()
    {
        new SettingsBroker().GetSettingsDatabase(out object managedDatabase);
        Assert.Equal(SettingType.Boolean, Rcw((ISettingsDatabase)managedDatabase).GetSetting("NightLight").Type);
        // A null user passes SettingsDatabaseService's check; any other user would throw
        // ArgumentException.
        Assert.Equal("Night light", Rcw((ISettingsDatabaseForUser)managedDatabase).GetSettingForUser(null, "NightLight").Description);

        var managedEnvironment = (ISettingsEnvironmentDatabase)SettingsEnvironment.GetSettingsEnvironment();
        var environment = Rcw(managedEnvironment);
        environment.IsSettingApplicable("NightLight", out bool applicable);
        environment.IsSettingAccessible("NightLight", out bool accessible);
        // Applicable comes from IsApplicable (true), and accessible from IsEnabled (false).
        Assert.Equal((true, false), (applicable, accessible));
        var raised = new List<string>();
        SettingsEnvironmentChangedHandler handler = (sender, name) => raised.Add(name);
        environment.SettingsEnvironmentChanged += handler;
        // The store's ApplicabilityChanged reaches the environment's SettingsEnvironmentChanged.
        // Resetting to true after the handler is removed adds nothing, so exactly one name is
        // recorded.
        _item.IsApplicable = false;
        environment.SettingsEnvironmentChanged -= handler;
        _item.IsApplicable = true;
        Assert.Equal(new[] { "NightLight" }, raised);
    }

    [Fact]
    public void CallbackAndSearchCallsReachTheManagedImplementation()
    {
        // One object implements five interfaces, so each Rcw<I> call marshals the same instance
        // through a different vtable.
        var callbacks = new Callbacks();
        Rcw<ISettingsAppNotification>(callbacks).OnSettingsAppSuspending();
        Rcw<ISettingsAppNotification>(callbacks).OnSettingsAppResuming();
        Rcw<IValueChangedCallback>(callbacks).OnValueChanged("Brightness");
        Assert.Equal("{\"nested\":true}", Rcw<ISettingsSearchDatabase2>(callbacks).GetServiceDrivenSearchNestedData());
        Assert.Equal("{\"nested\":false}", Rcw<ISettingsSearchDatabaseExtension>(callbacks).GetServiceDrivenSearchData(false));
        // A value above the 32-bit range checks that all 64 bits of the ulong come back.
        Assert.Equal(ulong.MaxValue - 1, Rcw<ISettingsSearchDatabaseExtension>(callbacks).DatabaseRevision);
        // The returned inspectable unwraps to the very same Callbacks instance. A null user
        // crosses as null and comes back null.
        Assert.Same(callbacks, Rcw<ISettingsEnvironmentDatabaseStatics>(callbacks).GetSettingsEnvironment());
        Assert.Null(Rcw<ISettingsEnvironmentDatabaseStatics>(callbacks).GetSettingsEnvironmentForUser(null));
        // Only the two notifications and OnValueChanged record calls; the search and statics
        // methods record nothing.
        Assert.Equal(new[] { "Suspending", "Resuming", "Brightness" }, callbacks.Calls);

        (ISettingsEnvironmentDatabase Sender, string Name) invoked = default;
        SettingsEnvironmentChangedHandler managed = (sender, name) => invoked = (sender, name);
        // The delegate becomes a native pointer; CreateRcw wraps it back so the invocation passes
        // through the delegate's ABI. DisposeAbi then releases the pointer.
        nint ptr = AbiSettingsEnvironmentChangedHandler.FromManaged(managed);
        var environment = (ISettingsEnvironmentDatabase)SettingsEnvironment.GetSettingsEnvironment();
        AbiSettingsEnvironmentChangedHandler.CreateRcw(ptr)(environment, "Variable");
        AbiSettingsEnvironmentChangedHandler.DisposeAbi(ptr);
        Assert.Equal((environment, "Variable"), invoked);
    }

    [Fact]
    public async System.Threading.Tasks.Task RuntimeClassesCrossAndComeBackAndNullGivesZero()
    {
        // Checks that each runtime class gives a nonzero pointer and that FromAbi gives back an
        // equal object, then releases the pointer.
        static void CrossesAndComesBack<T>(T instance, Func<T, nint> fromManaged, Func<nint, T> fromAbi, Action<nint> disposeAbi)
        {
            nint ptr = fromManaged(instance);
            Assert.NotEqual(0, ptr);
            Assert.Equal(instance, fromAbi(ptr));
            disposeAbi(ptr);
        }

        // The search factory reads Store.Search when it creates the service, so it is set before
        // SettingsSearchContentManager is activated below. No SetServiceDrivenData call is made,
        // so the file is not written.
        _store.Search = new SearchContent(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "unused-search.json"));
        var app = new ExtensionApp("Sample.Tool!App", "Tool");
        // One app with one link gives GetExtensionAppsAsync a projected app at [0] and a projected
        // link at AppLinks[0] to round-trip.
        app.Links.Add(new ExtensionAppLink(app.Aumid, "Open", ""));
        _store.Extensions.Apps.Add(app);
        var extensibility = new SettingsExtensibility();
        var projectedApp = (await extensibility.GetExtensionAppsAsync())[0];

        CrossesAndComesBack(new SettingsDatabase(), ABI.SystemSettings.DataModel.SettingsDatabase.FromManaged, ABI.SystemSettings.DataModel.SettingsDatabase.FromAbi, ABI.SystemSettings.DataModel.SettingsDatabase.DisposeAbi);
        CrossesAndComesBack(new SettingsBroker(), ABI.SystemSettings.DataModel.SettingsBroker.FromManaged, ABI.SystemSettings.DataModel.SettingsBroker.FromAbi, ABI.SystemSettings.DataModel.SettingsBroker.DisposeAbi);
        CrossesAndComesBack(new SettingsEnvironmentDatabase(), ABI.SystemSettings.DataModel.SettingsEnvironmentDatabase.FromManaged, ABI.SystemSettings.DataModel.SettingsEnvironmentDatabase.FromAbi, ABI.SystemSettings.DataModel.SettingsEnvironmentDatabase.DisposeAbi);
        CrossesAndComesBack(new SettingsSearchContentManager(), ABI.SystemSettings.DataModel.SettingsSearchContentManager.FromManaged, ABI.SystemSettings.DataModel.SettingsSearchContentManager.FromAbi, ABI.SystemSettings.DataModel.SettingsSearchContentManager.DisposeAbi);
        CrossesAndComesBack(extensibility, ABI.SystemSettings.DataModel.SettingsExtensibility.FromManaged, ABI.SystemSettings.DataModel.SettingsExtensibility.FromAbi, ABI.SystemSettings.DataModel.SettingsExtensibility.DisposeAbi);
        CrossesAndComesBack(projectedApp, ABI.SystemSettings.DataModel.SettingsExtensionApp.FromManaged, ABI.SystemSettings.DataModel.SettingsExtensionApp.FromAbi, ABI.SystemSettings.DataModel.SettingsExtensionApp.DisposeAbi);
        CrossesAndComesBack(projectedApp.AppLinks[0], ABI.SystemSettings.DataModel.SettingsExtensionAppLink.FromManaged, ABI.SystemSettings.DataModel.SettingsExtensionAppLink.FromAbi, ABI.SystemSettings.DataModel.SettingsExtensionAppLink.DisposeAbi);

        // Null maps to a zero pointer and zero back to null, for both the activatable and the
        // returned runtime classes.
        Assert.Equal(0, ABI.SystemSettings.DataModel.SettingsDatabase.FromManaged(null));
        Assert.Null(ABI.SystemSettings.DataModel.SettingsDatabase.FromAbi(0));
        Assert.Equal(0, ABI.SystemSettings.DataModel.SettingsExtensionApp.FromManaged(null));
        Assert.Null(ABI.SystemSettings.DataModel.SettingsExtensionApp.FromAbi(0));
    }

    private sealed class Callbacks : ISettingsAppNotification, IValueChangedCallback, ISettingsSearchDatabase2, ISettingsSearchDatabaseExtension, ISettingsEnvironmentDatabaseStatics
    {
        public List<string> Calls { get; } = new();
        public void OnSettingsAppSuspending() => Calls.Add("Suspending");
        public void OnSettingsAppResuming() => Calls.Add("Resuming");
        public void OnValueChanged(string name) => Calls.Add(name);
        public string GetServiceDrivenSearchNestedData() => "{\"nested\":true}";
        public string GetServiceDrivenSearchData(bool nestedProperties) => $"{{\"nested\":{(nestedProperties ? "true" : "false")}}}";
        public ulong DatabaseRevision => ulong.MaxValue - 1;
        public object GetSettingsEnvironment() => this;
        public object GetSettingsEnvironmentForUser(Windows.System.User user) => user;
    }
}
