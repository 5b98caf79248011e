// Stand-in for the cloud service's state and the sign-in service's grants: the seed data loaded
// into memory, changed by the calls the app makes (profile, viewed events, commands, schedules,
// push handles) and by sign-in (codes, tokens). Every read and change holds one lock, and answers
// are serialized inside it.
using System.Buffers.Text;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace PowerCommandCloud.Server;

internal sealed record TokenSet(string AccessToken, string IdToken, string RefreshToken);

/// <summary>The fields of the app's profile a PUT changes; the rest belongs to the service.</summary>
internal sealed class ProfileBody
{
    public Guid? SelectedAccount { get; set; }
    public int Language { get; set; }
    public bool? UseMetric { get; set; }
}

internal sealed class Store
{
    readonly object _gate = new();
    readonly SeedData _data;
    readonly JsonSerializerOptions _json;
    readonly Dictionary<string, (User User, string Challenge)> _codes = [];
    readonly Dictionary<string, User> _tokens = [];
    readonly Dictionary<string, User> _refreshTokens = [];
    readonly List<SentCommand> _commands = [];
    readonly Dictionary<string, string> _pushHandles = [];
    readonly List<string> _viewedEvents = [];

    Store(SeedData data, JsonSerializerOptions json)
    {
        _data = data;
        _json = json;

        // The seed is written as of AsOf; move it to now so events stay within the last days
        // and schedules stay ahead (schedules by whole days, to keep their time of day).
        var now = DateTimeOffset.UtcNow;
        var shift = now - data.AsOf;
        var days = TimeSpan.FromDays(Math.Ceiling(shift.TotalDays));
        foreach (var asset in data.Sites.SelectMany(s => s.Assets))
        {
            asset.Detail.LastCheckIn += shift;
            if (asset.Detail.LastTelemetry is not null)
                asset.Detail.LastTelemetry.Timestamp += shift;
            foreach (var e in asset.Events)
                e.Timestamp += shift;
            if (asset.ExerciseSchedule is not null)
            {
                asset.ExerciseSchedule.StartDate += days;
                asset.ExerciseSchedule.EndDate += days;
            }
        }
    }

    public static Store Load(JsonSerializerOptions json)
    {
        using var stream = typeof(Store).Assembly.GetManifestResourceStream("PowerCommandCloud.Server.seed.json")!;
        return new Store(JsonSerializer.Deserialize<SeedData>(stream, json)!, json);
    }

    string Json(object value) => JsonSerializer.Serialize(value, _json);

    // ---- sign-in ----

    /// <summary>The seed user with this key; no key means the first user.</summary>
    public User? FindUser(string? key) =>
        string.IsNullOrEmpty(key) ? _data.Users[0] : _data.Users.FirstOrDefault(u => u.Key == key);

    public string NewCode(User user, string challenge)
    {
        lock (_gate)
        {
            var code = NewSecret();
            _codes[code] = (user, challenge);
            return code;
        }
    }

    /// <summary>Redeems a code once; the verifier's S256 hash must equal the code's challenge.</summary>
    public TokenSet? RedeemCode(string code, string verifier)
    {
        lock (_gate)
        {
            if (!_codes.Remove(code, out var grant))
                return null;
            var challenge = Base64Url.EncodeToString(SHA256.HashData(Encoding.ASCII.GetBytes(verifier)));
            return challenge == grant.Challenge ? Issue(grant.User, NewSecret()) : null;
        }
    }

    /// <summary>New access and id tokens for a refresh token it issued; the refresh token stays valid.</summary>
    public TokenSet? Refresh(string refreshToken)
    {
        lock (_gate)
            return _refreshTokens.TryGetValue(refreshToken, out var user) ? Issue(user, refreshToken) : null;
    }

    TokenSet Issue(User user, string refreshToken)
    {
        var tokens = new TokenSet(NewSecret(), NewSecret(), refreshToken);
        _tokens[tokens.AccessToken] = user;
        _tokens[tokens.IdToken] = user;
        _refreshTokens[refreshToken] = user;
        return tokens;
    }

    /// <summary>The user an access or id token was issued to.</summary>
    public User? UserForToken(string token)
    {
        lock (_gate)
            return _tokens.GetValueOrDefault(token);
    }

    static string NewSecret() => Convert.ToHexStringLower(RandomNumberGenerator.GetBytes(32));

    // ---- profile ----

    IEnumerable<Account> AccountsOf(User user) =>
        user.AccountIds.Select(id => _data.Accounts.First(a => a.Id == id));

    public string Profile(User user)
    {
        lock (_gate)
            return Json(new
            {
                user.Email,
                Accounts = AccountsOf(user).Select(a => new
                {
                    a.Id, a.Name, a.Description, a.Organization, a.PhoneNumber, a.Email,
                    a.CommandsEnabled, a.ManagingAccountId, a.AccountType,
                }),
                user.SelectedAccount,
                user.Language,
                user.UseMetric,
                user.SystemPermissions,
            });
    }

    public void UpdateProfile(User user, ProfileBody body)
    {
        lock (_gate)
        {
            user.SelectedAccount = body.SelectedAccount;
            user.Language = body.Language;
            user.UseMetric = body.UseMetric;
        }
    }

    /// <summary>The account that manages the user's selected account (itself when none does).</summary>
    public string? ManagingAccount(User user)
    {
        lock (_gate)
        {
            var selected = AccountsOf(user).FirstOrDefault(a => a.Id == user.SelectedAccount) ?? AccountsOf(user).FirstOrDefault();
            if (selected is null)
                return null;
            var managing = _data.Accounts.FirstOrDefault(a => a.Id == selected.ManagingAccountId) ?? selected;
            return Json(new { managing.Id, managing.Name, managing.PhoneNumber, managing.Email, managing.Address });
        }
    }

    // ---- sites, assets, events ----

    /// <summary>One entry per account of the user, holding that account's sites.</summary>
    public string Sites(User user)
    {
        lock (_gate)
            return Json(AccountsOf(user).Select(a => new
            {
                Sites = _data.Sites.Where(s => s.AccountId == a.Id).Select(s => new { s.Id, s.AccountId, s.Name, s.Address, s.Status }),
            }));
    }

    Site? FindSite(Guid id) => _data.Sites.FirstOrDefault(s => s.Id == id);

    (Site Site, SiteAsset Asset)? FindAsset(Guid id)
    {
        foreach (var site in _data.Sites)
            foreach (var asset in site.Assets)
                if (asset.Detail.Id == id)
                    return (site, asset);
        return null;
    }

    public string? SiteAssets(Guid siteId)
    {
        lock (_gate)
            return FindSite(siteId) is { } site ? Json(site.Assets.Select(a => a.Detail)) : null;
    }

    /// <summary>The site's readings, in the units the user's profile asks for (kept in imperial).</summary>
    public string? Sensors(Guid siteId, User user)
    {
        lock (_gate)
            return FindSite(siteId) is { } site ? Json(user.UseMetric == true ? site.Sensors.Select(Metric) : site.Sensors) : null;
    }

    static Sensor Metric(Sensor sensor)
    {
        if (!double.TryParse(sensor.Value, System.Globalization.CultureInfo.InvariantCulture, out var value))
            return sensor;
        (double Value, string Unit)? metric = sensor.Unit switch
        {
            "°F" => ((value - 32) * 5 / 9, "°C"),
            "psi" => (value * 6.894757, "kPa"),
            "gal" => (value * 3.785411, "L"),
            _ => null,
        };
        return metric is { } m
            ? new Sensor { Name = sensor.Name, FriendlyName = sensor.FriendlyName, Value = Math.Round(m.Value, 1).ToString(System.Globalization.CultureInfo.InvariantCulture), Unit = m.Unit }
            : sensor;
    }

    public string? SiteEvents(Guid siteId, DateTimeOffset? from)
    {
        lock (_gate)
            return FindSite(siteId) is { } site ? Json(Since(site.Assets.SelectMany(a => a.Events), from)) : null;
    }

    public string? AssetEvents(Guid assetId, DateTimeOffset? from)
    {
        lock (_gate)
            return FindAsset(assetId) is { } found ? Json(Since(found.Asset.Events, from)) : null;
    }

    static IEnumerable<Event> Since(IEnumerable<Event> events, DateTimeOffset? from) =>
        events.Where(e => from is null || e.Timestamp >= from).OrderByDescending(e => e.Timestamp);

    public string? AssetDetail(Guid assetId)
    {
        lock (_gate)
            return FindAsset(assetId) is { } found ? Json(found.Asset.Detail) : null;
    }

    public bool MarkViewed(Guid sourceId, string eventId)
    {
        lock (_gate)
        {
            var e = FindAsset(sourceId)?.Asset.Events.FirstOrDefault(x => x.EventId == eventId);
            if (e is null)
                return false;
            e.Acknowledged = true;
            _viewedEvents.Add(eventId);
            return true;
        }
    }

    // ---- commands and schedules ----

    public string? Commands(Guid assetId)
    {
        lock (_gate)
            return FindAsset(assetId) is { } found ? Json(found.Asset.Commands) : null;
    }

    /// <summary>Records the command, acts on the asset's state, and returns the command id.</summary>
    public string? SendCommand(Guid assetId, Command command)
    {
        lock (_gate)
        {
            if (FindAsset(assetId) is not { } found)
                return null;
            var id = Guid.NewGuid().ToString();
            var now = DateTimeOffset.UtcNow;
            _commands.Add(new SentCommand(id, assetId, command.CommandString,
                command.Properties is null ? null : Json(command.Properties), now));
            Apply(found.Site, found.Asset.Detail, command, now);
            return id;
        }
    }

    /// <summary>What a command does to an asset that is online: the telemetry the app reads changes.</summary>
    static void Apply(Site site, AssetDetail asset, Command command, DateTimeOffset now)
    {
        if (asset.Status == "Offline" || asset.LastTelemetry is null)
            return;
        switch (command.CommandString)
        {
            case "StartGenset":
                Set(asset, "controlstate", "Running"); Set(asset, "isRunning", "1"); Set(asset, "gensetStatus", "2");
                break;
            case "StopGenset":
                Set(asset, "controlstate", "Stopped"); Set(asset, "isRunning", "0"); Set(asset, "isExercising", "0"); Set(asset, "gensetStatus", "1");
                break;
            case "StartExercise":
                Set(asset, "isExercising", "1"); Set(asset, "isRunning", "1"); Set(asset, "gensetStatus", "2");
                break;
            case "StopExercise":
                Set(asset, "isExercising", "0"); Set(asset, "isRunning", "0"); Set(asset, "gensetStatus", "1");
                break;
            case "StartTest":
                Set(asset, "TestCommand", "1");
                break;
            case "StopTest":
                Set(asset, "TestCommand", "0");
                break;
            case "SetStandby":
                var on = command.Properties?.FirstOrDefault(p => p.Name.Equals("on", StringComparison.OrdinalIgnoreCase))?.Value?.ToString();
                Set(asset, "isStandbyEnabled", on is "1" || string.Equals(on, "true", StringComparison.OrdinalIgnoreCase) ? "1" : "0");
                break;
            case "FaultReset":
                if (asset.Status == "Fault")
                {
                    asset.Status = asset.LastTelemetry.Status = "Normal";
                    // The site shows its worst asset.
                    site.Status = new[] { "Fault", "Warning", "Offline", "Normal" }
                        .First(s => s == "Normal" || site.Assets.Any(a => a.Detail.Status == s));
                }
                break;
        }
        asset.LastTelemetry.Timestamp = now;
        asset.LastCheckIn = now;
    }

    static void Set(AssetDetail asset, string name, string value)
    {
        var property = asset.LastTelemetry!.Properties.FirstOrDefault(p => p.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
        if (property is not null)
            property.Value = JsonValue.Create(value);
    }

    public string? ExerciseSchedule(Guid assetId)
    {
        lock (_gate)
            return FindAsset(assetId)?.Asset.ExerciseSchedule is { } schedule ? Json(schedule) : null;
    }

    /// <summary>Stores the schedule (applied at once: in sync) and records it as a command.</summary>
    public string? PutExerciseSchedule(Guid assetId, ExerciseSchedule schedule)
    {
        lock (_gate)
        {
            if (FindAsset(assetId) is not { } found)
                return null;
            schedule.ConfigurationInSync = true;
            found.Asset.ExerciseSchedule = schedule;
            var id = Guid.NewGuid().ToString();
            _commands.Add(new SentCommand(id, assetId, "SetExerciseSchedule", Json(schedule), DateTimeOffset.UtcNow));
            return Json(new { Type = "SetExerciseSchedule", CommandId = id });
        }
    }

    // ---- push handles, documents ----

    public void RegisterPush(string kind, string handle)
    {
        lock (_gate)
            _pushHandles[handle] = kind;
    }

    public void UnregisterPush(string handle)
    {
        lock (_gate)
            _pushHandles.Remove(handle);
    }

    /// <summary>The document in the language asked for (the app's language number), else in English.</summary>
    public string? Document(string name, string? lang)
    {
        if (!_data.Documents.TryGetValue(name, out var byLanguage))
            return null;
        return byLanguage.GetValueOrDefault(lang ?? "0") ?? byLanguage.GetValueOrDefault("0");
    }

    // ---- what tests may read ----

    public IReadOnlyList<SentCommand> SentCommands()
    {
        lock (_gate)
            return _commands.ToArray();
    }

    public IReadOnlyDictionary<string, string> PushHandles()
    {
        lock (_gate)
            return new Dictionary<string, string>(_pushHandles);
    }

    public IReadOnlyList<string> ViewedEvents()
    {
        lock (_gate)
            return _viewedEvents.ToArray();
    }
}
