/*
 * Exercises the SystemSettings projection types against a SettingsStore that each test seeds with
 * NightLight and PointerSize and installs through SystemSettingsHost, so the database, environment
 * and broker classes answer from it. The tests read and write values and properties, subscribe to
 * change events, query per-user and environment flags, and check failures for unknown ids and for
 * activation without a handler. Install and the activation handler are static, so the assembly
 * attribute turns off parallel test runs.
 */
using System;
using System.Runtime.InteropServices;
using SystemSettings.DataModel;
using SystemSettings.StandIn;
using Windows.Foundation;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The jobs of the SystemSettings projection, as a caller uses them, against the stand-in.
/// </summary>
public class SystemSettingsTests
{
    /// <summary>
    /// xUnit builds a new instance for each fact, so every test starts from a freshly seeded store.
    /// </summary>
    private readonly SettingsStore _store = new();
    private readonly SettingItem _nightLight;

    public SystemSettingsTests()
    {
        // The item Add returns is kept so tests can read LastInvokedAt and flip IsApplicable on
        // the store side.
        _nightLight = _store.Add(new SettingItem("NightLight", SettingType.Boolean, false) { Description = "Night light", IsUpdating = true });
        _store.Add(new SettingItem("PointerSize", SettingType.Range, 1) { IsEnabled = false, IsSetByGroupPolicy = true, IsTextDynamic = true });
        SystemSettingsHost.Install(_store);
    }

    [Fact]
    public void SettingsDatabaseGetsASettingThatReadsWritesAndReportsChanges()
    {
        var database = new SettingsDatabase();
        var item = database.GetSetting("NightLight");
        Assert.Equal(("NightLight", SettingType.Boolean, "Night light"), (item.Id, item.Type, item.Description));
        // IsEnabled and IsApplicable are not set in the seed yet are expected to read true, while
        // IsUpdating echoes its initializer.
        Assert.Equal((true, true, false, true), (item.IsEnabled, item.IsApplicable, item.IsSetByGroupPolicy, item.IsUpdating));
        Assert.Equal(false, item.GetValue("Value"));

        string changed = null;
        item.SettingChanged += (sender, name) => changed = name;
        item.SetValue("Value", true);
        item.SetProperty("Glyph", "\uE706");
        item.Invoke(null, new Rect(1, 2, 3, 4));
        // The handler keeps only the latest name, so SetProperty and Invoke must not overwrite it
        // with another name. The Rect passed to Invoke is read back from the seeded item.
        Assert.Equal(("Value", true, "\uE706", new Rect(1, 2, 3, 4)), (changed, item.GetValue("Value"), item.GetProperty("Glyph"), _nightLight.LastInvokedAt));

        var forUser = (ISettingItem2)database.GetSettingForUser(null, "PointerSize");
        forUser.SetValueForUser("S-1-5-21-1", "Value", 3);
        // A per-user write of 3 leaves the shared value at its seeded 1, and the user's enabled
        // flag follows the seeded false.
        Assert.Equal((3, 1, false), (forUser.GetValueForUser("S-1-5-21-1", "Value"), forUser.GetValue("Value"), forUser.GetIsEnabledForUser("S-1-5-21-1")));
        var session = Guid.NewGuid();
        ((ISettingItemTelemetry)item).SetPageSessionId(session);
        Assert.Equal(session, ((ISettingItemTelemetry)item).PageSessionId);
    }

    [Fact]
    public void SettingsEnvironmentAnswersFromTheStoreAndReportsAChangeOfApplicability()
    {
        var environment = new SettingsEnvironmentDatabase();
        environment.IsSettingApplicable("PointerSize", out bool applicable);
        environment.IsSettingAccessible("PointerSize", out bool accessible);
        environment.IsSettingTextDynamic("PointerSize", out bool textDynamic);
        environment.IsSettingGlyphDynamic("PointerSize", out bool glyphDynamic);
        // PointerSize was seeded with IsEnabled false and IsSetByGroupPolicy true, and
        // accessibility is expected to be false. IsTextDynamic is its only dynamic flag that was
        // set.
        Assert.Equal((true, false, true, false), (applicable, accessible, textDynamic, glyphDynamic));

        (ISettingsEnvironmentDatabase Sender, string Name) raised = default;
        SettingsEnvironmentChangedHandler handler = (sender, name) => raised = (sender, name);
        environment.SettingsEnvironmentChanged += handler;
        // Changing IsApplicable on the stored item is expected to raise the event synchronously
        // with the setting id, and the sender can be queried straight away.
        _nightLight.IsApplicable = false;
        Assert.Equal("NightLight", raised.Name);
        raised.Sender.IsSettingApplicable("NightLight", out applicable);
        Assert.False(applicable);

        environment.SettingsEnvironmentChanged -= handler;
        raised = default;
        _nightLight.IsApplicable = true;
        // After unsubscribing, the flip back must leave raised at its default.
        Assert.Null(raised.Name);

        // Both static entry points must also reach the installed store.
        foreach (var statics in new[] { SettingsEnvironment.GetSettingsEnvironment(), SettingsEnvironmentDatabase.GetSettingsEnvironmentForUser(null) })
        {
            ((ISettingsEnvironmentDatabase)statics).IsSettingAccessible("NightLight", out accessible);
            Assert.True(accessible);
        }
    }

    [Fact]
    public void SettingsBrokerHandsOutDatabasesThatGetSettings()
    {
        var broker = new SettingsBroker();
        broker.GetSettingsDatabase(out object database);
        broker.GetSystemSettingsDatabase(out object systemDatabase);
        Assert.Equal(false, ((ISettingsDatabase)database).GetSetting("NightLight").GetValue("Value"));
        Assert.Equal(SettingType.Range, ((ISettingsDatabase)systemDatabase).GetSetting("PointerSize").Type);
    }

    [Fact]
    public void AnUnknownSettingIdFailsAsTheComCallDoes()
    {
        var database = new SettingsDatabase();
        Assert.Throws<ArgumentException>(() => database.GetSetting("NoSuchSetting"));
        Assert.Throws<ArgumentException>(() => new SettingsEnvironmentDatabase().IsSettingApplicable("NoSuchSetting", out _));
    }

    [Fact]
    public void AnUnregisteredClassFailsToActivateAndActivatesOnceItIsServed()
    {
        // With no activation handler, constructing the server class fails with 0x80040154, the COM
        // class-not-registered HRESULT.
        WinRT.ActivationFactory.ActivationHandler = null;
        var e = Assert.Throws<COMException>(() => new SettingsEnvironmentDatabaseServer());
        Assert.Equal(unchecked((int)0x80040154), e.HResult);

        // Install is expected to set the activation handler again, after which construction
        // succeeds and answers from the store.
        SystemSettingsHost.Install(_store);
        new SettingsEnvironmentDatabaseServer().IsSettingApplicable("NightLight", out bool applicable);
        Assert.True(applicable);
    }
}
