/*
 * Each test gets a fresh store with a uniquely named temp search database, two feature flags, one
 * service-driven entry and two extension apps, and installs it before calling the projected
 * runtime classes as a caller would. Dispose deletes the database file afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SystemSettings.DataModel;
using SystemSettings.StandIn;
using Xunit;

/// <summary>
/// Search content and extensibility, as a caller uses them, against the stand-in.
/// </summary>
public class SearchAndExtensibilityTests : IDisposable
{
    private readonly SettingsStore _store = new();
    /// <summary>
    /// Kept as a field so the test can read Activations on the managed link after activating its
    /// projected counterpart.
    /// </summary>
    private readonly ExtensionAppLink _palettes = new("Sample.ColorTool!App", "Open palettes", "--palettes");

    public SearchAndExtensibilityTests()
    {
        // A GUID in the file name keeps test instances from sharing a database file.
        _store.Search = new SearchContent(Path.Combine(Path.GetTempPath(), $"search-{Guid.NewGuid():N}.json"));
        _store.Search.SetFeature("Highlights", true);
        // Two SetFeature calls make FeatureStateRevision 2; the digest covers only "Highlights;"
        // because Suggestions is disabled.
        _store.Search.SetFeature("Suggestions", false);
        // One SetServiceDrivenData call writes the file and makes DatabaseRevision 1.
        _store.Search.SetServiceDrivenData(new() { ["NightLight"] = new() { ["keywords"] = "blue light" } });
        var colorTool = new ExtensionApp("Sample.ColorTool!App", "Color Tool") { AssociatedPageUri = "ms-settings:colors", SettingCategory = "Personalization" };
        colorTool.SearchTerms.Add("palette");
        colorTool.Links.Add(_palettes);
        _store.Extensions.Apps.Add(colorTool);
        _store.Extensions.Apps.Add(new ExtensionApp("Sample.Mouse!App", "Mouse Tool") { AssociatedPageUri = "ms-settings:mousetouchpad" });
        SystemSettingsHost.Install(_store);
    }

    public void Dispose() => File.Delete(_store.Search.DatabasePath);

    [Fact]
    public async Task SearchContentManagerReadsFeaturesAndTheSearchDatabase()
    {
        var search = new SettingsSearchContentManager();
        search.GetIsSearchFeatureEnabled("Highlights", out bool highlights);
        search.GetIsSearchFeatureEnabled("Suggestions", out bool suggestions);
        Assert.Equal((true, false), (highlights, suggestions));
        Assert.Equal((_store.Search.FeatureStateDigest, 2u), (search.FeatureStateDigest, search.FeatureStateRevision));
        Assert.Equal((_store.Search.DatabasePath, 1ul), (search.DatabasePath, search.DatabaseRevision));
        // The flat form copies the properties and then adds "id", so id comes last. The nested
        // form serializes id first, with the properties beneath it.
        Assert.Equal("[{\"keywords\":\"blue light\",\"id\":\"NightLight\"}]", search.GetServiceDrivenSearchData());
        Assert.Equal("[{\"id\":\"NightLight\",\"properties\":{\"keywords\":\"blue light\"}}]", search.GetServiceDrivenSearchNestedData());
        Assert.Equal(search.DatabasePath, (await search.GetSearchDatabaseAsync()).Path);
    }

    [Fact]
    public async Task ExtensibilityListsAppsAndTheirLinksAndKeepsItsRevisionAndSnapshot()
    {
        var extensibility = new SettingsExtensibility();
        Assert.Equal(new[] { "Color Tool", "Mouse Tool" }, (await extensibility.GetExtensionAppsAsync()).Select(app => app.DisplayName));
        var app = Assert.Single(await extensibility.GetExtensionAppsForPageAsync(new List<string> { "ms-settings:colors" }));
        Assert.Equal(("Sample.ColorTool!App", "ms-settings:colors", "Personalization", "palette"), (app.Aumid, app.AssociatedPageUri, app.SettingCategory, Assert.Single(app.SearchTerms)));
        var link = Assert.Single(app.AppLinks);
        Assert.Equal(("Sample.ColorTool!App", "Open palettes", "--palettes"), (link.Aumid, link.DisplayName, link.ActivationParameters));
        link.ActivateApp();
        Assert.Equal(1, _palettes.Activations);
        Assert.True(await extensibility.AnyInstalledCategoryAppsAsync());

        // No snapshot has been taken yet, so everything installed counts as a change.
        Assert.True(await extensibility.CheckIfInstalledExtensionAppsChangedAsync());
        await extensibility.SnapshotInstalledExtensionAppsAsync();
        Assert.False(await extensibility.CheckIfInstalledExtensionAppsChangedAsync());
        // Removing Mouse Tool changes the sorted list of AUMIDs, so it no longer matches the
        // snapshot.
        _store.Extensions.Apps.RemoveAt(1);
        Assert.True(await extensibility.CheckIfInstalledExtensionAppsChangedAsync());

        extensibility.Revision = "r42";
        // A second activation sees "r42", so the revision is not held by the SettingsExtensibility
        // object itself.
        Assert.Equal("r42", new SettingsExtensibility().Revision);
    }
}
