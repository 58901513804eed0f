// Stand-in for Windows' SystemSettings component: the runtime classes SettingsSearchContentManager
// and SettingsExtensibility (with SettingsExtensionApp and SettingsExtensionAppLink), and the
// StorageFile that search hands out, over what the host put into the store. Their interfaces are
// internal to the projection, so they go out through vtables of the stand-in's own.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using SystemSettings.DataModel;
using Windows.Foundation;
using Windows.Storage;
using WinRT;

namespace SystemSettings.StandIn
{
    internal sealed unsafe class SearchContentService(SearchContent content) : ISettingsSearchDatabase2
    {
        public string GetServiceDrivenSearchNestedData() => Content.GetServiceDrivenSearchNestedData();

        internal static void Register() => Vtables.Register(typeof(SearchContentService),
            Vtables.Entry(Vtables.Iid("ISettingsSearchContentFeatureControl"),
                (IntPtr)(delegate* unmanaged<IntPtr, IntPtr, byte*, int>)&GetIsSearchFeatureEnabled,
                (IntPtr)(delegate* unmanaged<IntPtr, uint*, int>)&GetFeatureStateDigest,
                (IntPtr)(delegate* unmanaged<IntPtr, uint*, int>)&GetFeatureStateRevision),
            Vtables.Entry(Vtables.Iid("ISettingsSearchDatabase"),
                (IntPtr)(delegate* unmanaged<IntPtr, IntPtr*, int>)&GetSearchDatabaseAsync,
                (IntPtr)(delegate* unmanaged<IntPtr, IntPtr*, int>)&GetServiceDrivenSearchData,
                (IntPtr)(delegate* unmanaged<IntPtr, IntPtr*, int>)&GetDatabasePath,
                (IntPtr)(delegate* unmanaged<IntPtr, ulong*, int>)&GetDatabaseRevision),
            Vtables.ProjectionEntry(typeof(ISettingsSearchDatabase2)));

        [UnmanagedCallersOnly]
        private static int GetIsSearchFeatureEnabled(IntPtr thisPtr, IntPtr featureId, byte* value) => Vtables.Get<SearchContentService, byte>(thisPtr, value, s => (byte)(s.Content.IsFeatureEnabled(MarshalString.FromAbi(featureId)) ? 1 : 0));

        [UnmanagedCallersOnly]
        private static int GetFeatureStateDigest(IntPtr thisPtr, uint* value) => Vtables.Get<SearchContentService, uint>(thisPtr, value, s => s.Content.FeatureStateDigest);

        [UnmanagedCallersOnly]
        private static int GetFeatureStateRevision(IntPtr thisPtr, uint* value) => Vtables.Get<SearchContentService, uint>(thisPtr, value, s => s.Content.FeatureStateRevision);

        /// <summary>
        /// Completes at once with a StorageFile for the database file.
        /// </summary>
        [UnmanagedCallersOnly]
        private static int GetSearchDatabaseAsync(IntPtr thisPtr, IntPtr* operation) => Vtables.GetObject<SearchContentService, IAsyncOperation<StorageFile>>(thisPtr, operation, s => AsyncInfo.FromResult(Vtables.Rcw<StorageFile>(new SearchDatabaseFile(s.Content.DatabasePath))));

        [UnmanagedCallersOnly]
        private static int GetServiceDrivenSearchData(IntPtr thisPtr, IntPtr* json) => Vtables.GetString<SearchContentService>(thisPtr, json, s => s.Content.GetServiceDrivenSearchData());

        [UnmanagedCallersOnly]
        private static int GetDatabasePath(IntPtr thisPtr, IntPtr* path) => Vtables.GetString<SearchContentService>(thisPtr, path, s => s.Content.DatabasePath);

        [UnmanagedCallersOnly]
        private static int GetDatabaseRevision(IntPtr thisPtr, ulong* revision) => Vtables.Get<SearchContentService, ulong>(thisPtr, revision, s => s.Content.DatabaseRevision);

        private SearchContent Content { get; } = content;
    }

    /// <summary>
    /// The search database file, as a StorageFile: of it the stand-in serves what callers read,
    /// its path (IStorageItem.Path); every other member answers E_NOTIMPL.
    /// </summary>
    [WinRTRuntimeClassName("Windows.Storage.StorageFile")]
    internal sealed unsafe class SearchDatabaseFile
    {
        private readonly string _path;

        static SearchDatabaseFile()
        {
            var notImplemented = (IntPtr)(delegate* unmanaged<IntPtr, int>)&Vtables.NotImplemented;
            // Only IStorageFile and IStorageItem are given. All 12 IStorageFile slots fail, and in
            // IStorageItem only the seventh slot, the Path getter, answers. So Name, Attributes,
            // DateCreated, rename, delete and basic properties all fail here, where a real
            // StorageFile serves them.
            Vtables.Register(typeof(SearchDatabaseFile),
                Vtables.Entry(typeof(IStorageFile).GUID, Enumerable.Repeat(notImplemented, 12).ToArray()),
                Vtables.Entry(typeof(IStorageItem).GUID, notImplemented, notImplemented, notImplemented, notImplemented, notImplemented,
                    notImplemented,
                    (IntPtr)(delegate* unmanaged<IntPtr, IntPtr*, int>)&GetPath,
                    notImplemented, notImplemented, notImplemented));
        }

        /// <summary>
        /// Any path is accepted without checking that a file exists there, unlike a real
        /// StorageFile, which its factory methods hand out only for an existing file.
        /// </summary>
        public SearchDatabaseFile(string path) => _path = path;

        [UnmanagedCallersOnly]
        private static int GetPath(IntPtr thisPtr, IntPtr* path) => Vtables.GetString<SearchDatabaseFile>(thisPtr, path, f => f._path);
    }

    internal sealed unsafe class ExtensibilityService(ExtensionCatalog catalog)
    {
        private readonly ExtensionCatalog _catalog = catalog;
        private static readonly ConditionalWeakTable<ExtensionApp, SettingsExtensionApp> Apps = new();
        private static readonly ConditionalWeakTable<ExtensionAppLink, SettingsExtensionAppLink> Links = new();

        internal static void Register()
        {
            Vtables.Register(typeof(ExtensibilityService), Vtables.Entry(Vtables.Iid("ISettingsExtensibility"),
                (IntPtr)(delegate* unmanaged<IntPtr, IntPtr*, int>)&GetExtensionAppsAsync,
                (IntPtr)(delegate* unmanaged<IntPtr, IntPtr*, int>)&AnyInstalledCategoryAppsAsync,
                (IntPtr)(delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int>)&GetExtensionAppsForPageAsync,
                (IntPtr)(delegate* unmanaged<IntPtr, IntPtr*, int>)&CheckIfInstalledExtensionAppsChangedAsync,
                (IntPtr)(delegate* unmanaged<IntPtr, IntPtr*, int>)&SnapshotInstalledExtensionAppsAsync,
                (IntPtr)(delegate* unmanaged<IntPtr, IntPtr*, int>)&GetRevision,
                (IntPtr)(delegate* unmanaged<IntPtr, IntPtr, int>)&SetRevision));
            Vtables.Register(typeof(ExtensionAppService), Vtables.Entry(Vtables.Iid("ISettingsExtensionApp"),
                (IntPtr)(delegate* unmanaged<IntPtr, IntPtr*, int>)&ExtensionAppService.GetAppLinks,
                (IntPtr)(delegate* unmanaged<IntPtr, IntPtr*, int>)&ExtensionAppService.GetAssociatedPageUri,
                (IntPtr)(delegate* unmanaged<IntPtr, IntPtr*, int>)&ExtensionAppService.GetAumid,
                (IntPtr)(delegate* unmanaged<IntPtr, IntPtr*, int>)&ExtensionAppService.GetDisplayName,
                (IntPtr)(delegate* unmanaged<IntPtr, IntPtr*, int>)&ExtensionAppService.GetSearchTerms,
                (IntPtr)(delegate* unmanaged<IntPtr, IntPtr*, int>)&ExtensionAppService.GetSettingCategory));
            Vtables.Register(typeof(ExtensionAppLinkService), Vtables.Entry(Vtables.Iid("ISettingsExtensionAppLink"),
                (IntPtr)(delegate* unmanaged<IntPtr, int>)&ExtensionAppLinkService.ActivateApp,
                (IntPtr)(delegate* unmanaged<IntPtr, IntPtr*, int>)&ExtensionAppLinkService.GetActivationParameters,
                (IntPtr)(delegate* unmanaged<IntPtr, IntPtr*, int>)&ExtensionAppLinkService.GetAumid,
                (IntPtr)(delegate* unmanaged<IntPtr, IntPtr*, int>)&ExtensionAppLinkService.GetDisplayName));
        }

        /// <summary>
        /// The projection's SettingsExtensionApp over an app, one per app.
        /// </summary>
        internal static SettingsExtensionApp Project(ExtensionApp app) => Apps.GetValue(app, a => Vtables.Rcw<SettingsExtensionApp>(new ExtensionAppService(a)));

        internal static SettingsExtensionAppLink Project(ExtensionAppLink link) => Links.GetValue(link, l => Vtables.Rcw<SettingsExtensionAppLink>(new ExtensionAppLinkService(l)));

        private IAsyncOperation<IReadOnlyList<SettingsExtensionApp>> AppsWhere(Func<ExtensionApp, bool> predicate) => AsyncInfo.FromResult<IReadOnlyList<SettingsExtensionApp>>(_catalog.Apps.Where(predicate).Select(Project).ToList());

        [UnmanagedCallersOnly]
        private static int GetExtensionAppsAsync(IntPtr thisPtr, IntPtr* operation) => Vtables.GetObject<ExtensibilityService, IAsyncOperation<IReadOnlyList<SettingsExtensionApp>>>(thisPtr, operation, s => s.AppsWhere(app => true));

        [UnmanagedCallersOnly]
        private static int AnyInstalledCategoryAppsAsync(IntPtr thisPtr, IntPtr* operation) => Vtables.GetObject<ExtensibilityService, IAsyncOperation<bool>>(thisPtr, operation, s => AsyncInfo.FromResult(s._catalog.Apps.Any(app => !string.IsNullOrEmpty(app.SettingCategory))));

        [UnmanagedCallersOnly]
        private static int GetExtensionAppsForPageAsync(IntPtr thisPtr, IntPtr pageUris, IntPtr* operation) => Vtables.GetObject<ExtensibilityService, IAsyncOperation<IReadOnlyList<SettingsExtensionApp>>>(thisPtr, operation, s =>
        {
            var pages = MarshalInterface<IEnumerable<string>>.FromAbi(pageUris).ToHashSet(StringComparer.OrdinalIgnoreCase);
            return s.AppsWhere(app => app.AssociatedPageUri is not null && pages.Contains(app.AssociatedPageUri));
        });

        [UnmanagedCallersOnly]
        private static int CheckIfInstalledExtensionAppsChangedAsync(IntPtr thisPtr, IntPtr* operation) => Vtables.GetObject<ExtensibilityService, IAsyncOperation<bool>>(thisPtr, operation, s => AsyncInfo.FromResult(s._catalog.ChangedSinceSnapshot()));

        [UnmanagedCallersOnly]
        private static int SnapshotInstalledExtensionAppsAsync(IntPtr thisPtr, IntPtr* action) => Vtables.GetObject<ExtensibilityService, IAsyncAction>(thisPtr, action, s =>
        {
            s._catalog.Snapshot();
            return Task.CompletedTask.AsAsyncAction();
        });

        [UnmanagedCallersOnly]
        private static int GetRevision(IntPtr thisPtr, IntPtr* revision) => Vtables.GetString<ExtensibilityService>(thisPtr, revision, s => s._catalog.Revision);

        [UnmanagedCallersOnly]
        private static int SetRevision(IntPtr thisPtr, IntPtr revision) => Vtables.Call<ExtensibilityService>(thisPtr, s => s._catalog.Revision = MarshalString.FromAbi(revision));
    }

    [WinRTRuntimeClassName("SystemSettings.DataModel.SettingsExtensionApp")]
    internal sealed unsafe class ExtensionAppService(ExtensionApp app)
    {
        private readonly ExtensionApp _app = app;

        [UnmanagedCallersOnly]
        internal static int GetAppLinks(IntPtr thisPtr, IntPtr* links) => Vtables.GetObject<ExtensionAppService, IReadOnlyList<SettingsExtensionAppLink>>(thisPtr, links, s => s._app.Links.Select(ExtensibilityService.Project).ToList());

        [UnmanagedCallersOnly]
        internal static int GetAssociatedPageUri(IntPtr thisPtr, IntPtr* value) => Vtables.GetString<ExtensionAppService>(thisPtr, value, s => s._app.AssociatedPageUri);

        [UnmanagedCallersOnly]
        internal static int GetAumid(IntPtr thisPtr, IntPtr* value) => Vtables.GetString<ExtensionAppService>(thisPtr, value, s => s._app.Aumid);

        [UnmanagedCallersOnly]
        internal static int GetDisplayName(IntPtr thisPtr, IntPtr* value) => Vtables.GetString<ExtensionAppService>(thisPtr, value, s => s._app.DisplayName);

        [UnmanagedCallersOnly]
        internal static int GetSearchTerms(IntPtr thisPtr, IntPtr* terms) => Vtables.GetObject<ExtensionAppService, IReadOnlyList<string>>(thisPtr, terms, s => s._app.SearchTerms.ToList());

        [UnmanagedCallersOnly]
        internal static int GetSettingCategory(IntPtr thisPtr, IntPtr* value) => Vtables.GetString<ExtensionAppService>(thisPtr, value, s => s._app.SettingCategory);
    }

    [WinRTRuntimeClassName("SystemSettings.DataModel.SettingsExtensionAppLink")]
    internal sealed unsafe class ExtensionAppLinkService(ExtensionAppLink link)
    {
        private readonly ExtensionAppLink _link = link;

        /// <summary>
        /// No app is started here; the activation is recorded on the link.
        /// </summary>
        [UnmanagedCallersOnly]
        internal static int ActivateApp(IntPtr thisPtr) => Vtables.Call<ExtensionAppLinkService>(thisPtr, s => s._link.Activations++);

        [UnmanagedCallersOnly]
        internal static int GetActivationParameters(IntPtr thisPtr, IntPtr* value) => Vtables.GetString<ExtensionAppLinkService>(thisPtr, value, s => s._link.ActivationParameters);

        [UnmanagedCallersOnly]
        internal static int GetAumid(IntPtr thisPtr, IntPtr* value) => Vtables.GetString<ExtensionAppLinkService>(thisPtr, value, s => s._link.Aumid);

        [UnmanagedCallersOnly]
        internal static int GetDisplayName(IntPtr thisPtr, IntPtr* value) => Vtables.GetString<ExtensionAppLinkService>(thisPtr, value, s => s._link.DisplayName);
    }
}
