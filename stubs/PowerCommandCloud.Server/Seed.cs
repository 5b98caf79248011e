// Stand-in for the cloud service's data (sites, assets, events, sensors, commands, schedules,
// accounts and users): the shapes of seed.json, which are also the shapes the service answers with.
// Enum-typed fields of the app's models travel as their member names (or numbers), the way the
// app's JSON reader takes them.
using System.Text.Json.Nodes;

namespace PowerCommandCloud.Server;

/// <summary>The whole seed file. All timestamps in it are moved by (start time - AsOf).</summary>
internal sealed class SeedData
{
    public DateTimeOffset AsOf { get; set; }
    public List<User> Users { get; set; } = [];
    public List<Account> Accounts { get; set; } = [];
    public List<Site> Sites { get; set; } = [];
    /// <summary>Document name (PrivacyPolicy, TermsAndConditions) → language number → HTML.</summary>
    public Dictionary<string, Dictionary<string, string>> Documents { get; set; } = [];
}

/// <summary>A person who can sign in; Key is what the authorize page's <c>user=</c> names.</summary>
internal sealed class User
{
    public string Key { get; set; } = "";
    public string Email { get; set; } = "";
    public List<Guid> AccountIds { get; set; } = [];
    public Guid? SelectedAccount { get; set; }
    /// <summary>The app's LanguagePreferenceType as its number (0 English, 2 Spanish, 4 French, ...).</summary>
    public int Language { get; set; }
    public bool? UseMetric { get; set; }
    public List<string> SystemPermissions { get; set; } = [];
}

internal sealed class Account
{
    public Guid Id { get; set; }
    public string Name { get; set; } = "";
    public string? Description { get; set; }
    public string? Organization { get; set; }
    public string? PhoneNumber { get; set; }
    public string? Email { get; set; }
    public bool CommandsEnabled { get; set; }
    public Guid? ManagingAccountId { get; set; }
    public string AccountType { get; set; } = "";
    public Address? Address { get; set; }
}

internal sealed class Address
{
    public string? Line1 { get; set; }
    public string? Line2 { get; set; }
    public string? City { get; set; }
    public string? State { get; set; }
    public string? ZipCode { get; set; }
    public decimal? Latitude { get; set; }
    public decimal? Longitude { get; set; }
}

internal sealed class Site
{
    public Guid Id { get; set; }
    public Guid AccountId { get; set; }
    public string Name { get; set; } = "";
    public Address? Address { get; set; }
    public string Status { get; set; } = "Unknown";
    public List<Sensor> Sensors { get; set; } = [];
    public List<SiteAsset> Assets { get; set; } = [];
}

internal sealed class Sensor
{
    public string Name { get; set; } = "";
    public string? FriendlyName { get; set; }
    public string? Value { get; set; }
    public string? Unit { get; set; }
}

/// <summary>An asset of a site with what the service keeps beside its detail.</summary>
internal sealed class SiteAsset
{
    public AssetDetail Detail { get; set; } = new();
    public List<Command> Commands { get; set; } = [];
    public ExerciseSchedule? ExerciseSchedule { get; set; }
    public List<Event> Events { get; set; } = [];
}

internal sealed class AssetDetail
{
    public Guid Id { get; set; }
    public Guid? DeviceId { get; set; }
    public string Name { get; set; } = "";
    public string? Description { get; set; }
    public string? Model { get; set; }
    public string? SerialNumber { get; set; }
    public string Status { get; set; } = "Unknown";
    public DateTimeOffset? LastCheckIn { get; set; }
    public Telemetry? LastTelemetry { get; set; }
    public AssetType? AssetType { get; set; }
    public DeviceType? DeviceType { get; set; }
    public List<Property> Properties { get; set; } = [];
    public bool CloudConfigurationEnabled { get; set; }
    public string? Kind { get; set; }
    public List<string>? Capabilities { get; set; }
    public List<TelemetryMetadatum>? TelemetryMetadata { get; set; }
}

internal sealed class Telemetry
{
    public Guid SourceId { get; set; }
    public Guid DeviceId { get; set; }
    public string Status { get; set; } = "Unknown";
    public DateTimeOffset Timestamp { get; set; }
    public List<Property> Properties { get; set; } = [];
}

/// <summary>A name/value pair; telemetry values are strings, command values anything.</summary>
internal sealed class Property
{
    public string Name { get; set; } = "";
    public JsonNode? Value { get; set; }
}

internal sealed class AssetType
{
    public Guid Id { get; set; }
    public string Name { get; set; } = "";
    public string? Description { get; set; }
    public string? ImageUri { get; set; }
    public string Kind { get; set; } = "";
}

internal sealed class DeviceType
{
    public Guid Id { get; set; }
    public string Name { get; set; } = "";
    public string? Description { get; set; }
    public string Kind { get; set; } = "";
}

internal sealed class TelemetryMetadatum
{
    public string Name { get; set; } = "";
    public string? Category { get; set; }
    public string? Type { get; set; }
    public string? LedLight { get; set; }
    public int Order { get; set; }
    public string? Id { get; set; }
}

internal sealed class Command
{
    public string CommandString { get; set; } = "";
    public List<Property>? Properties { get; set; }
    public bool IsEnabled { get; set; }
}

internal enum ScheduledEventInterval
{
    OneTime = 1,
    Daily = 2,
    Weekly = 3,
    Biweekly = 4,
    Monthly = 5,
    Yearly = 6,
}

internal sealed class ExerciseSchedule
{
    public DayOfWeek[]? DaysOfWeek { get; set; }
    public TimeSpan Duration { get; set; }
    public bool Enabled { get; set; }
    public DateTime EndDate { get; set; }
    public DateTime StartDate { get; set; }
    public ScheduledEventInterval Interval { get; set; }
    public bool ConfigurationInSync { get; set; }
}

internal sealed class Event
{
    public Guid SourceId { get; set; }
    public Guid DeviceId { get; set; }
    public string EventId { get; set; } = "";
    public DateTimeOffset Timestamp { get; set; }
    public string Severity { get; set; } = "None";
    public string? Code { get; set; }
    public string? Message { get; set; }
    public bool Acknowledged { get; set; }
}

/// <summary>A command the service received for an asset (also a saved exercise schedule).</summary>
/// <param name="Id">The id the service answered with.</param>
/// <param name="PropertiesJson">The command's Properties as JSON text, or null.</param>
public sealed record SentCommand(string Id, Guid AssetId, string CommandString, string? PropertiesJson, DateTimeOffset Time);
