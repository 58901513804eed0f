// Stand-in for Windows' SystemSettings component: the search content (feature flags and the
// search database) and the catalog of settings extension apps, kept in memory and filled by the
// host instead of by Windows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace SystemSettings.StandIn
{
    /// <summary>
    /// Search feature flags with their digest and revision, and a search database file of the
    /// stand-in's own that holds the service-driven search data as JSON text.
    /// </summary>
    public sealed class SearchContent(string databasePath)
    {
        private readonly SortedDictionary<string, bool> _features = new(StringComparer.Ordinal);
        private Dictionary<string, Dictionary<string, string>> _entries = new();

        public string DatabasePath { get; } = databasePath;
        public ulong DatabaseRevision { get; private set; }
        public uint FeatureStateDigest { get; private set; }
        public uint FeatureStateRevision { get; private set; }

        public bool IsFeatureEnabled(string featureId) => _features.TryGetValue(featureId, out bool enabled) && enabled;

        /// <summary>
        /// Each change of a flag moves the revision on; the digest is an FNV-1a hash of the
        /// enabled features, so equal states have equal digests.
        /// </summary>
        public void SetFeature(string featureId, bool enabled)
        {
            _features[featureId] = enabled;
            FeatureStateRevision++;
            uint digest = 2166136261;
            foreach (char c in string.Concat(_features.Where(f => f.Value).Select(f => f.Key + ";")))
            {
                digest = (digest ^ c) * 16777619;
            }
            FeatureStateDigest = digest;
        }

        /// <summary>
        /// Writes the entries (setting id → properties) to the database file, nested, and moves the
        /// database revision on.
        /// </summary>
        public void SetServiceDrivenData(Dictionary<string, Dictionary<string, string>> entries)
        {
            _entries = entries;
            File.WriteAllText(DatabasePath, JsonSerializer.Serialize(entries.Select(e => new { id = e.Key, properties = e.Value })));
            DatabaseRevision++;
        }

        /// <summary>
        /// The database file's text, in which each entry's properties are nested.
        /// </summary>
        public string GetServiceDrivenSearchNestedData() => File.Exists(DatabasePath) ? File.ReadAllText(DatabasePath) : "[]";

        /// <summary>
        /// The same entries with each one's properties beside its id.
        /// </summary>
        public string GetServiceDrivenSearchData() => JsonSerializer.Serialize(_entries.Select(e => new Dictionary<string, string>(e.Value) { ["id"] = e.Key }));
    }

    /// <summary>
    /// The installed settings extension apps, a revision that callers keep, and the last snapshot
    /// of the installed apps.
    /// </summary>
    public sealed class ExtensionCatalog
    {
        private string[] _snapshot;

        public List<ExtensionApp> Apps { get; } = new();
        public string Revision { get; set; }

        internal void Snapshot() => _snapshot = Installed();

        /// <summary>
        /// With no snapshot taken yet, everything installed counts as a change.
        /// </summary>
        internal bool ChangedSinceSnapshot() => _snapshot is null || !_snapshot.SequenceEqual(Installed());

        private string[] Installed() => Apps.Select(app => app.Aumid).Order(StringComparer.Ordinal).ToArray();
    }

    public sealed class ExtensionApp(string aumid, string displayName)
    {
        public string Aumid { get; } = aumid;
        public string DisplayName { get; } = displayName;
        public string AssociatedPageUri { get; set; }
        public string SettingCategory { get; set; }
        public List<string> SearchTerms { get; } = new();
        public List<ExtensionAppLink> Links { get; } = new();
    }

    public sealed class ExtensionAppLink(string aumid, string displayName, string activationParameters)
    {
        public string Aumid { get; } = aumid;
        public string DisplayName { get; } = displayName;
        public string ActivationParameters { get; } = activationParameters;

        /// <summary>
        /// How often ActivateApp was called on this link.
        /// </summary>
        public int Activations { get; internal set; }
    }
}
