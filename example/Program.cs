/*
 * Prints a few localized Brinevia strings, then builds a SettingsStore with two settings, a search
 * file with one feature turned on, and one extension app with a link. It hands that store to
 * SystemSettingsHost.Install. Afterwards it reads everything back only through the
 * SystemSettings.DataModel classes, as a caller would: a setting and its change event,
 * applicability, the broker, a search feature, and the extension apps for a page.
 */
using System;
using System.IO;
using Brinevia.Client.Strings;
using SystemSettings.DataModel;
using SystemSettings.StandIn;

Console.WriteLine("Brinevia strings:");
Console.WriteLine($"  {Resources.SignInWindow_Title}: {Resources.SignIntoBrineviaAccountHeader_Text}");
Console.WriteLine($"  [{Resources.OkButton_Text}] [{Resources.CancelButton_Text}] [{Resources.ApplyButton_Text}]");
Console.WriteLine($"  {Resources.Menu_QuitBrinevia_Header}");

// The host's part: Windows would serve these settings; here the stand-in does (see README).
var store = new SettingsStore();
store.Add(new SettingItem("SystemSettings_Display_NightLight", SettingType.Boolean, false) { Description = "Night light" });
// The returned item is kept so that the IsApplicable change further down can be made on the same
// object the store holds.
var pointerSize = store.Add(new SettingItem("SystemSettings_Accessibility_PointerSize", SettingType.Range, 1) { Description = "Pointer size" });
// The search content is backed by a JSON file in the temp folder, so runs of the example share
// that file.
store.Search = new SearchContent(Path.Combine(Path.GetTempPath(), "brinevia-example-search.json"));
store.Search.SetFeature("SearchHighlights", true);
var colorApp = new ExtensionApp("Sample.ColorTool_1a2b3c!App", "Color Tool") { AssociatedPageUri = "ms-settings:colors", SettingCategory = "Personalization" };
colorApp.Links.Add(new ExtensionAppLink(colorApp.Aumid, "Open palettes", "--palettes"));
store.Extensions.Apps.Add(colorApp);
SystemSettingsHost.Install(store);

// As a caller would.
Console.WriteLine("SystemSettings:");
var database = new SettingsDatabase();
var nightLight = database.GetSetting("SystemSettings_Display_NightLight");
Console.WriteLine($"  {nightLight.Id} ({nightLight.Type}, \"{nightLight.Description}\") = {nightLight.GetValue("Value")}");
nightLight.SettingChanged += (sender, name) => Console.WriteLine($"  SettingChanged: {((ISettingItem)sender).Id} {name} -> {((ISettingItem)sender).GetValue(name)}");
// The handler is attached first, so any SettingChanged raised by this SetValue is printed with the
// value read back from the sender.
nightLight.SetValue("Value", true);

var environment = new SettingsEnvironmentDatabase();
environment.SettingsEnvironmentChanged += (sender, variableName) => Console.WriteLine($"  SettingsEnvironmentChanged: {variableName}");
// The same query is made before and after IsApplicable is set to false on the stored item, so the
// two printed lines show whether that change reaches callers.
environment.IsSettingApplicable("SystemSettings_Accessibility_PointerSize", out bool applicable);
Console.WriteLine($"  pointer size applicable: {applicable}");
pointerSize.IsApplicable = false;
environment.IsSettingApplicable("SystemSettings_Accessibility_PointerSize", out applicable);
Console.WriteLine($"  pointer size applicable: {applicable}");

// The broker returns the database as a plain object, so it has to be cast to ISettingsDatabase
// before GetSetting can be called.
new SettingsBroker().GetSettingsDatabase(out object brokered);
Console.WriteLine($"  through the broker: {((ISettingsDatabase)brokered).GetSetting("SystemSettings_Accessibility_PointerSize").GetValue("Value")}");

new SettingsSearchContentManager().GetIsSearchFeatureEnabled("SearchHighlights", out bool highlights);
Console.WriteLine($"  search feature SearchHighlights enabled: {highlights}");
// Only apps whose AssociatedPageUri is in the given list are returned, so colorApp matches through
// ms-settings:colors.
foreach (var app in await new SettingsExtensibility().GetExtensionAppsForPageAsync(new[] { "ms-settings:colors" }))
{
    Console.WriteLine($"  extension app for ms-settings:colors: {app.DisplayName} ({app.Aumid}), links: {string.Join(", ", System.Linq.Enumerable.Select(app.AppLinks, link => link.DisplayName))}");
}
