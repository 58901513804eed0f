// Stand-in for Windows' SystemSettings component: the settings it keeps, in memory, filled by the
// host (the example or a test) instead of by Windows.
using System;
using System.Collections.Generic;
using SystemSettings.DataModel;
using Windows.Foundation;
using Windows.UI.Core;

namespace SystemSettings.StandIn
{
    /// <summary>
    /// The settings of the current user, by id.
    /// </summary>
    public sealed class SettingsStore
    {
        private readonly Dictionary<string, SettingItem> _settings = new();

        /// <summary>
        /// Raised with a setting's id when its applicability changes.
        /// </summary>
        internal event Action<string> ApplicabilityChanged;

        /// <summary>
        /// What SettingsSearchContentManager serves.
        /// </summary>
        public SearchContent Search { get; set; }

        /// <summary>
        /// What SettingsExtensibility serves.
        /// </summary>
        public ExtensionCatalog Extensions { get; } = new();

        public SettingItem Add(SettingItem item)
        {
            _settings.Add(item.Id, item);
            item.Store = this;
            return item;
        }

        /// <summary>
        /// An id the store does not hold fails as a COM call fails: the exception becomes an
        /// HRESULT (E_INVALIDARG) on its way back.
        /// </summary>
        public SettingItem Get(string id) => id is not null && _settings.TryGetValue(id, out var item) ? item : throw new ArgumentException($"No setting '{id}'.", nameof(id));

        internal void OnApplicabilityChanged(string id) => ApplicabilityChanged?.Invoke(id);
    }

    /// <summary>
    /// One setting: what ISettingItem reads, SetValue stores and SettingChanged reports.
    /// </summary>
    public sealed class SettingItem : ISettingItem, ISettingItem2, ISettingItemTelemetry
    {
        private readonly Dictionary<string, object> _values = new();
        private readonly Dictionary<string, object> _properties = new();
        private readonly Dictionary<string, Dictionary<string, object>> _userValues = new();
        private bool _isApplicable = true;

        public SettingItem(string id, SettingType type, object value)
        {
            Id = id;
            Type = type;
            _values["Value"] = value;
        }

        internal SettingsStore Store { get; set; }

        public string Id { get; }
        public SettingType Type { get; }
        public string Description { get; set; }
        public bool IsEnabled { get; set; } = true;
        public bool IsSetByGroupPolicy { get; set; }
        public bool IsUpdating { get; set; }
        public bool IsTextDynamic { get; set; }
        public bool IsGlyphDynamic { get; set; }
        public Guid PageSessionId { get; private set; }

        /// <summary>
        /// Where Invoke was last asked to show the setting's UI, if it was.
        /// </summary>
        public Rect? LastInvokedAt { get; private set; }

        public bool IsApplicable
        {
            get => _isApplicable;
            set
            {
                if (_isApplicable == value) return;
                _isApplicable = value;
                Store?.OnApplicabilityChanged(Id);
            }
        }

        public event TypedEventHandler<object, string> SettingChanged;

        public object GetValue(string name) => _values.TryGetValue(name, out var value) ? value : null;

        public void SetValue(string name, object pValue)
        {
            _values[name] = pValue;
            SettingChanged?.Invoke(this, name);
        }

        public object GetProperty(string name) => _properties.TryGetValue(name, out var value) ? value : null;

        public void SetProperty(string name, object pValue) => _properties[name] = pValue;

        public void Invoke(CoreWindow window, Rect rect) => LastInvokedAt = rect;

        public object GetValueForUser(string userSid, string name) => _userValues.TryGetValue(userSid, out var values) && values.TryGetValue(name, out var value) ? value : GetValue(name);

        public void SetValueForUser(string userSid, string name, object pValue)
        {
            if (!_userValues.TryGetValue(userSid, out var values)) _userValues[userSid] = values = new();
            values[name] = pValue;
            SettingChanged?.Invoke(this, name);
        }

        public bool GetIsEnabledForUser(string userSid) => IsEnabled;

        public void SetPageSessionId(Guid pageContext) => PageSessionId = pageContext;
    }
}
