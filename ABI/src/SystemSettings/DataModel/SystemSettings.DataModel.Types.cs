#pragma warning disable CA1416 // Validate platform compatibility
namespace SystemSettings.DataModel
{
    /// <summary>
    /// A contract marker with no members. Its type and version tag every type in this namespace;
    /// 65536 is 1 shifted left by 16, which is major version 1, minor 0.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("SystemSettings.DataModel")]
    [global::Windows.Foundation.Metadata.ContractVersion(65536u)]
    public enum InternalContract
    {
    }

    /// <summary>
    /// Values cross the boundary as int, so each number here has to stay as it is even if members
    /// are renamed.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("SystemSettings.DataModel")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::SystemSettings.DataModel.InternalContract), 65536u)]
    public enum SettingType : int
    {
        /// <summary>
        /// Because Empty is negative rather than zero, a zeroed field or default(SettingType) reads
        /// as Custom, not Empty.
        /// </summary>
        Empty = -1,
        Custom = 0,
        DisplayString = 1,
        LabeledString = 2,
        Boolean = 3,
        Range = 4,
        String = 5,
        List = 6,
        Action = 7,
        SettingCollection = 8,
    }

    /// <summary>
    /// The sender is typed as the database interface, and variableName identifies what changed, so
    /// one handler can serve many variables.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("SystemSettings.DataModel")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.SystemSettings.DataModel.SettingsEnvironmentChangedHandler))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::SystemSettings.DataModel.InternalContract), 65536u)]
    public delegate void SettingsEnvironmentChangedHandler(global::SystemSettings.DataModel.ISettingsEnvironmentDatabase sender, string variableName);

    /// <summary>
    /// The Guid attribute is the IID used in QueryInterface. Changing it makes every cast to this
    /// interface fail against the native object.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("SystemSettings.DataModel")]
    [global::System.Runtime.InteropServices.Guid("40C037CC-D8BF-489E-8697-D66BAA3221BF")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.SystemSettings.DataModel.ISettingItem))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::SystemSettings.DataModel.InternalContract), 65536u)]
    public interface ISettingItem
    {
        object GetValue(string name);
        void SetValue(string name, object pValue);
        object GetProperty(string name);
        void SetProperty(string name, object pValue);
        void Invoke(global::Windows.UI.Core.CoreWindow window, global::Windows.Foundation.Rect rect);
        string Description { get; }
        string Id { get; }
        bool IsApplicable { get; }
        bool IsEnabled { get; }
        bool IsSetByGroupPolicy { get; }
        bool IsUpdating { get; }
        global::SystemSettings.DataModel.SettingType Type { get; }
        /// <summary>
        /// The sender is typed as object, so handlers have to cast it. The string argument carries
        /// the changed name.
        /// </summary>
        event global::Windows.Foundation.TypedEventHandler<object, string> SettingChanged;
    }

    /// <summary>
    /// Extends ISettingItem, so any implementer must also provide all of the base members. The
    /// added members identify the user by a SID string.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("SystemSettings.DataModel")]
    [global::System.Runtime.InteropServices.Guid("32572999-399D-40FF-A423-3595B4DC993B")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.SystemSettings.DataModel.ISettingItem2))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::SystemSettings.DataModel.InternalContract), 65536u)]
    public interface ISettingItem2 : global::SystemSettings.DataModel.ISettingItem
    {
        /// <summary>
        /// These per-user variants mirror GetValue, SetValue and IsEnabled, with the SID passed
        /// first.
        /// </summary>
        object GetValueForUser(string userSid, string name);
        void SetValueForUser(string userSid, string name, object pValue);
        bool GetIsEnabledForUser(string userSid);
    }

    [global::WinRT.WindowsRuntimeType("SystemSettings.DataModel")]
    [global::System.Runtime.InteropServices.Guid("7CF1E617-FE1E-48EF-8962-40A425D21D7E")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.SystemSettings.DataModel.ISettingItemTelemetry))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::SystemSettings.DataModel.InternalContract), 65536u)]
    public interface ISettingItemTelemetry
    {
        void SetPageSessionId(global::System.Guid pageContext);
        global::System.Guid PageSessionId { get; }
    }

    [global::WinRT.WindowsRuntimeType("SystemSettings.DataModel")]
    [global::System.Runtime.InteropServices.Guid("DFF43DDC-7D1D-4899-94C5-A2A06E177712")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.SystemSettings.DataModel.ISettingsAppNotification))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::SystemSettings.DataModel.InternalContract), 65536u)]
    public interface ISettingsAppNotification
    {
        void OnSettingsAppSuspending();
        void OnSettingsAppResuming();
    }

    [global::WinRT.WindowsRuntimeType("SystemSettings.DataModel")]
    [global::System.Runtime.InteropServices.Guid("D68A97B7-4F47-4CB6-9E1F-A01C1232F755")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.SystemSettings.DataModel.ISettingsDatabase))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::SystemSettings.DataModel.InternalContract), 65536u)]
    public interface ISettingsDatabase
    {
        global::SystemSettings.DataModel.ISettingItem GetSetting(string id);
    }

    [global::WinRT.WindowsRuntimeType("SystemSettings.DataModel")]
    [global::System.Runtime.InteropServices.Guid("0E5C179B-5A3A-4402-AE23-C13F76CD76AD")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.SystemSettings.DataModel.ISettingsDatabaseForUser))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::SystemSettings.DataModel.InternalContract), 65536u)]
    public interface ISettingsDatabaseForUser
    {
        /// <summary>
        /// Takes a User object, unlike the SID strings used by ISettingItem2.
        /// </summary>
        global::SystemSettings.DataModel.ISettingItem GetSettingForUser(global::Windows.System.User user, string id);
    }

    [global::WinRT.WindowsRuntimeType("SystemSettings.DataModel")]
    [global::System.Runtime.InteropServices.Guid("ACBE964B-0EED-4D11-9CA9-FDEB63598D2E")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabase))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::SystemSettings.DataModel.InternalContract), 65536u)]
    public interface ISettingsEnvironmentDatabase
    {
        /// <summary>
        /// Results come back through out parameters rather than return values, and this matches the
        /// native signatures.
        /// </summary>
        void IsSettingApplicable(string id, out bool pValue);
        void IsSettingAccessible(string id, out bool pValue);
        void IsSettingTextDynamic(string id, out bool pValue);
        void IsSettingGlyphDynamic(string id, out bool pValue);
        event global::SystemSettings.DataModel.SettingsEnvironmentChangedHandler SettingsEnvironmentChanged;
    }

    [global::WinRT.WindowsRuntimeType("SystemSettings.DataModel")]
    [global::System.Runtime.InteropServices.Guid("FAEDFC6B-CB6B-4533-843C-4F394BFD66D5")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.SystemSettings.DataModel.ISettingsEnvironmentDatabaseStatics))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::SystemSettings.DataModel.InternalContract), 65536u)]
    public interface ISettingsEnvironmentDatabaseStatics
    {
        /// <summary>
        /// Both methods return object, so callers must cast the result to the interface they
        /// expect.
        /// </summary>
        object GetSettingsEnvironment();
        object GetSettingsEnvironmentForUser(global::Windows.System.User user);
    }

    /// <summary>
    /// This interface does not inherit ISettingsSearchDatabase. It has its own IID and is queried
    /// separately from the first database interface.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("SystemSettings.DataModel")]
    [global::System.Runtime.InteropServices.Guid("2E4F139A-9631-4E42-BF4E-C79DBCB77729")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.SystemSettings.DataModel.ISettingsSearchDatabase2))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::SystemSettings.DataModel.InternalContract), 65536u)]
    public interface ISettingsSearchDatabase2
    {
        string GetServiceDrivenSearchNestedData();
    }

    /// <summary>
    /// GetServiceDrivenSearchData takes a bool here but no arguments on ISettingsSearchDatabase.
    /// Each lives on a distinct interface, so the two never collide.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("SystemSettings.DataModel")]
    [global::System.Runtime.InteropServices.Guid("FE77309C-5A00-4A55-BE49-5B919EEA47BC")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.SystemSettings.DataModel.ISettingsSearchDatabaseExtension))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::SystemSettings.DataModel.InternalContract), 65536u)]
    public interface ISettingsSearchDatabaseExtension
    {
        string GetServiceDrivenSearchData(bool nestedProperties);
        ulong DatabaseRevision { get; }
    }

    [global::WinRT.WindowsRuntimeType("SystemSettings.DataModel")]
    [global::System.Runtime.InteropServices.Guid("8E25841A-9AF4-44C3-9F53-D68AC9461139")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.SystemSettings.DataModel.IValueChangedCallback))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::SystemSettings.DataModel.InternalContract), 65536u)]
    public interface IValueChangedCallback
    {
        void OnValueChanged(string name);
    }

    // The interfaces below are used only by one runtime class each, so, as CsWinRT does, they stay internal.
    [global::WinRT.WindowsRuntimeType("SystemSettings.DataModel")]
    [global::System.Runtime.InteropServices.Guid("9EA57E26-C526-539F-8D82-89A7DC60F761")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::SystemSettings.DataModel.InternalContract), 65536u)]
    internal interface ISettingsBroker
    {
        /// <summary>
        /// The database comes back as object through an out parameter and must be cast by the
        /// caller.
        /// </summary>
        void GetSettingsDatabase(out object ppSettingsDatabase);
        void GetSystemSettingsDatabase(out object ppSettingsDatabase);
    }

    // No file gives this interface's IID; this one is the project's own.
    [global::WinRT.WindowsRuntimeType("SystemSettings.DataModel")]
    [global::System.Runtime.InteropServices.Guid("5B0E7A31-6C1F-4E2D-9A84-1D3C2F6B7E01")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::SystemSettings.DataModel.InternalContract), 65536u)]
    internal interface ISettingsExtensibility
    {
        global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::SystemSettings.DataModel.SettingsExtensionApp>> GetExtensionAppsAsync();
        global::Windows.Foundation.IAsyncOperation<bool> AnyInstalledCategoryAppsAsync();
        /// <summary>
        /// The result is filtered by the page URIs passed in. The sequence is marshalled as an
        /// iterable across the boundary.
        /// </summary>
        global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::SystemSettings.DataModel.SettingsExtensionApp>> GetExtensionAppsForPageAsync(global::System.Collections.Generic.IEnumerable<string> pageUris);
        global::Windows.Foundation.IAsyncOperation<bool> CheckIfInstalledExtensionAppsChangedAsync();
        global::Windows.Foundation.IAsyncAction SnapshotInstalledExtensionAppsAsync();
        /// <summary>
        /// Unlike the other members, Revision is writable.
        /// </summary>
        string Revision { get; set; }
    }

    // No file gives this interface's IID; this one is the project's own.
    [global::WinRT.WindowsRuntimeType("SystemSettings.DataModel")]
    [global::System.Runtime.InteropServices.Guid("5B0E7A31-6C1F-4E2D-9A84-1D3C2F6B7E02")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::SystemSettings.DataModel.InternalContract), 65536u)]
    internal interface ISettingsExtensionApp
    {
        /// <summary>
        /// Read-only lists; callers cannot change the set of links through this interface.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::SystemSettings.DataModel.SettingsExtensionAppLink> AppLinks { get; }
        string AssociatedPageUri { get; }
        string Aumid { get; }
        string DisplayName { get; }
        global::System.Collections.Generic.IReadOnlyList<string> SearchTerms { get; }
        string SettingCategory { get; }
    }

    // No file gives this interface's IID; this one is the project's own.
    [global::WinRT.WindowsRuntimeType("SystemSettings.DataModel")]
    [global::System.Runtime.InteropServices.Guid("5B0E7A31-6C1F-4E2D-9A84-1D3C2F6B7E03")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::SystemSettings.DataModel.InternalContract), 65536u)]
    internal interface ISettingsExtensionAppLink
    {
        void ActivateApp();
        string ActivationParameters { get; }
        string Aumid { get; }
        string DisplayName { get; }
    }

    // No file gives this interface's IID; this one is the project's own.
    [global::WinRT.WindowsRuntimeType("SystemSettings.DataModel")]
    [global::System.Runtime.InteropServices.Guid("5B0E7A31-6C1F-4E2D-9A84-1D3C2F6B7E04")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::SystemSettings.DataModel.InternalContract), 65536u)]
    internal interface ISettingsSearchContentFeatureControl
    {
        /// <summary>
        /// These member names match the public members of SettingsSearchContentManager, which
        /// forward to this interface.
        /// </summary>
        void GetIsSearchFeatureEnabled(string featureId, out bool value);
        uint FeatureStateDigest { get; }
        uint FeatureStateRevision { get; }
    }

    // No file gives this interface's IID; this one is the project's own.
    [global::WinRT.WindowsRuntimeType("SystemSettings.DataModel")]
    [global::System.Runtime.InteropServices.Guid("5B0E7A31-6C1F-4E2D-9A84-1D3C2F6B7E05")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::SystemSettings.DataModel.InternalContract), 65536u)]
    internal interface ISettingsSearchDatabase
    {
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> GetSearchDatabaseAsync();
        string GetServiceDrivenSearchData();
        /// <summary>
        /// These members are read through the lazily queried reference on
        /// SettingsSearchContentManager.
        /// </summary>
        string DatabasePath { get; }
        ulong DatabaseRevision { get; }
    }

    // The fields that the runtime classes' other parts read.
    public sealed partial class SettingsBroker
    {
        /// <summary>
        /// Because it is readonly, this field is assigned only in a constructor and holds the
        /// default-interface reference for the wrapper's whole lifetime.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Null until first access; it is then created once.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class SettingsDatabase
    {
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Starts null and holds the queried ISettingsDatabaseForUser reference once one is stored.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__SystemSettings_DataModel_ISettingsDatabaseForUser;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class SettingsEnvironment
    {
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Static, so all instances of this class share one statics reference. The same-named field
        /// in SettingsEnvironmentDatabase is a separate field.
        /// </summary>
        private static global::WinRT.IObjectReference ___objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabaseStatics;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class SettingsEnvironmentDatabase
    {
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Separate from the SettingsEnvironment static of the same name, so each class queries and
        /// holds its own.
        /// </summary>
        private static global::WinRT.IObjectReference ___objRef_global__SystemSettings_DataModel_ISettingsEnvironmentDatabaseStatics;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class SettingsEnvironmentDatabaseServer
    {
        /// <summary>
        /// This class holds only the default reference and no query caches.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
    }

    public sealed partial class SettingsExtensibility
    {
        /// <summary>
        /// Read once during type initialization from the ABI IID, so the two values always agree.
        /// </summary>
        internal static readonly global::System.Guid PIID = global::ABI.SystemSettings.DataModel.ISettingsExtensibilityMethods.IID;
        private readonly global::WinRT.IObjectReference _inner;
    }

    public sealed partial class SettingsExtensionApp
    {
        internal static readonly global::System.Guid PIID = global::ABI.SystemSettings.DataModel.ISettingsExtensionAppMethods.IID;
        private readonly global::WinRT.IObjectReference _inner;
    }

    public sealed partial class SettingsExtensionAppLink
    {
        private readonly global::WinRT.IObjectReference _inner;
    }

    public sealed partial class SettingsSearchContentManager
    {
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Null until the first ISettingsSearchDatabase member is used, and written only through
        /// CompareExchange, so it is set at most once.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__SystemSettings_DataModel_ISettingsSearchDatabase;
        /// <summary>
        /// Same single-write rule as the field above, for the second database interface.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__SystemSettings_DataModel_ISettingsSearchDatabase2;
        /// <summary>
        /// Null until the first dynamic cast; after that, the one dictionary that CompareExchange
        /// stored is reused.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }
}
