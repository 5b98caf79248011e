// Stand-in for the cloud service the app talks to (api/dashboard/v1/mobile/..., which commands
// generators) and for its sign-in service (oauth2/authorize, oauth2/token), served on loopback.
using System.Globalization;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace PowerCommandCloud.Server;

public static class ServerHost
{
    /// <summary>Starts the service on http://127.0.0.1:port (0 = a free port) with fresh seed data.</summary>
    public static Task<RunningServer> StartAsync(int port = 0) =>
        StartAsync($"http://127.0.0.1:{port}");

    internal static async Task<RunningServer> StartAsync(string url)
    {
        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.ClearProviders();
        builder.WebHost.UseUrls(url);
        builder.Services.ConfigureHttpJsonOptions(o => Configure(o.SerializerOptions));

        var json = Configure(new JsonSerializerOptions(JsonSerializerDefaults.Web));
        var store = Store.Load(json);

        var app = builder.Build();
        MapSignIn(app, store);
        MapApi(app, store);
        await app.StartAsync();

        var address = app.Urls.First();
        return new RunningServer(app, store, address.TrimEnd('/'));
    }

    /// <summary>Names as the app's models spell them; enums by member name (numbers read too).</summary>
    static JsonSerializerOptions Configure(JsonSerializerOptions options)
    {
        options.PropertyNamingPolicy = null;
        options.Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping;
        options.DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull;
        options.Converters.Add(new JsonStringEnumConverter());
        return options;
    }

    static void MapSignIn(WebApplication app, Store store)
    {
        // The sign-in page: signs in the seed user named by user= (default the first) at once
        // and sends the browser back to redirect_uri with a fresh code.
        app.MapGet("/oauth2/authorize", (string? redirect_uri, string? state, string? code_challenge, string? user) =>
        {
            var person = store.FindUser(user);
            if (person is null || string.IsNullOrEmpty(redirect_uri) || string.IsNullOrEmpty(code_challenge))
                return Results.BadRequest(new { error = "invalid_request" });
            var code = store.NewCode(person, code_challenge);
            var separator = redirect_uri.Contains('?') ? '&' : '?';
            return Results.Redirect($"{redirect_uri}{separator}code={code}&state={Uri.EscapeDataString(state ?? "")}");
        });

        app.MapPost("/oauth2/token", async (HttpRequest request) =>
        {
            var form = await request.ReadFormAsync();
            TokenSet? tokens = form["grant_type"].ToString() switch
            {
                "authorization_code" => store.RedeemCode(form["code"].ToString(), form["code_verifier"].ToString()),
                "refresh_token" => store.Refresh(form["refresh_token"].ToString()),
                _ => null,
            };
            if (tokens is null)
                return Results.BadRequest(new { error = "invalid_grant" });
            return Results.Json(new
            {
                access_token = tokens.AccessToken,
                id_token = tokens.IdToken,
                refresh_token = tokens.RefreshToken,
                token_type = "Bearer",
                expires_in = 3600,
            });
        });
    }

    static void MapApi(WebApplication app, Store store)
    {
        var api = app.MapGroup("/api/dashboard/v1/mobile");

        // Every call needs a token this service issued (the app sends its id_token).
        api.AddEndpointFilter(async (context, next) =>
        {
            var header = context.HttpContext.Request.Headers.Authorization.ToString();
            var user = header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? store.UserForToken(header[7..].Trim()) : null;
            if (user is null)
            {
                context.HttpContext.Response.Headers.WWWAuthenticate = "Bearer";
                return Results.StatusCode(StatusCodes.Status401Unauthorized);
            }
            context.HttpContext.Items[typeof(User)] = user;
            return await next(context);
        });

        static User Caller(HttpContext context) => (User)context.Items[typeof(User)]!;

        api.MapGet("/Profile", (HttpContext context) =>
        {
            var user = Caller(context);
            // The app looks for this text in the body; with a 200 its client hands the body on.
            if (!user.SystemPermissions.Contains("CanAccessDistributorPortal"))
                return Results.Text("No application Access");
            return Json(store.Profile(user));
        });

        api.MapPut("/Profile", (HttpContext context, ProfileBody body) =>
        {
            store.UpdateProfile(Caller(context), body);
            return Results.NoContent();
        });

        api.MapGet("/Profile/ManagingAccount", (HttpContext context) =>
            Found(store.ManagingAccount(Caller(context)), "The user has no account."));

        api.MapGet("/Sites/All", (HttpContext context) => Json(store.Sites(Caller(context))));

        api.MapGet("/Sites/GetAssets", (string? id) =>
            WithId(id, siteId => Found(store.SiteAssets(siteId), "Site not found.")));

        api.MapGet("/Sites/GetEvents", (string? id, string? from) =>
            WithId(id, siteId => Found(store.SiteEvents(siteId, ParseFrom(from)), "Site not found.")));

        api.MapGet("/Sites/GetSensorData", (HttpContext context, string? id) =>
            WithId(id, siteId => Found(store.Sensors(siteId, Caller(context)), "Site not found.")));

        api.MapPost("/Sites/RegisterPush", (string? kind, string? handle) =>
        {
            if (string.IsNullOrEmpty(handle))
                return Results.BadRequest(new Dictionary<string, string[]> { ["handle"] = ["The handle is required."] });
            store.RegisterPush(kind ?? "", handle);
            return Results.Ok();
        });

        api.MapPost("/Sites/UnregisterPush", (string? handle) =>
        {
            store.UnregisterPush(handle ?? "");
            return Results.Ok();
        });

        api.MapGet("/Assets/Detail", (string? id) =>
            WithId(id, assetId => Found(store.AssetDetail(assetId), "Asset not found.")));

        api.MapGet("/Assets/Events", (string? id, string? from) =>
            WithId(id, assetId => Found(store.AssetEvents(assetId, ParseFrom(from)), "Asset not found.")));

        api.MapGet("/Assets/Commands", (string? id) =>
            WithId(id, assetId => Found(store.Commands(assetId), "Asset not found.")));

        // Answers with the command id as plain text.
        api.MapPost("/Assets/SendCommand", (string? id, Command command) =>
            WithId(id, assetId => store.SendCommand(assetId, command) is { } commandId
                ? Results.Text(commandId)
                : Results.NotFound(new { message = "Asset not found." })));

        api.MapGet("/Assets/ExerciseSchedule", (string? id) =>
            WithId(id, assetId => Found(store.ExerciseSchedule(assetId), "No exercise schedule for this asset.")));

        api.MapPut("/Assets/PutExerciseSchedule", (string? id, ExerciseSchedule schedule) =>
            WithId(id, assetId => Found(store.PutExerciseSchedule(assetId, schedule), "Asset not found.")));

        api.MapPut("/Events/MarkViewed", (string? sourceId, string? eventId) =>
            WithId(sourceId, source => store.MarkViewed(source, eventId ?? "")
                ? Results.Ok()
                : Results.NotFound(new { message = "Event not found." })));

        api.MapGet("/Application/PrivacyPolicy", (string? lang) => Html(store.Document("PrivacyPolicy", lang)));

        api.MapGet("/Application/TermsAndConditions", (string? lang) => Html(store.Document("TermsAndConditions", lang)));
    }

    static IResult Json(string json) => Results.Content(json, "application/json; charset=utf-8");

    static IResult Html(string? html) =>
        html is null ? Results.NotFound(new { message = "No such document." }) : Results.Content(html, "text/html; charset=utf-8");

    /// <summary>The JSON answer, or 404 {"message": ...} (the app's client reads that shape).</summary>
    static IResult Found(string? json, string message) =>
        json is null ? Results.NotFound(new { message }) : Json(json);

    /// <summary>Runs the call for a valid id; a bad one gets 400 {"id": [...]} (the app's client reads that shape).</summary>
    static IResult WithId(string? id, Func<Guid, IResult> call) =>
        Guid.TryParse(id, out var guid)
            ? call(guid)
            : Results.BadRequest(new Dictionary<string, string[]> { ["id"] = [$"'{id}' is not a valid id."] });

    /// <summary>
    /// The app sends a UTC time written with its own culture; read it with this process's culture,
    /// then the invariant one. Unreadable means no lower bound.
    /// </summary>
    static DateTimeOffset? ParseFrom(string? from)
    {
        foreach (var culture in new[] { CultureInfo.CurrentCulture, CultureInfo.InvariantCulture })
            if (DateTime.TryParse(from, culture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out var time))
                return new DateTimeOffset(time, TimeSpan.Zero);
        return null;
    }
}

/// <summary>A started service. Dispose to stop it.</summary>
public sealed class RunningServer : IAsyncDisposable
{
    readonly WebApplication _app;
    readonly Store _store;

    internal RunningServer(WebApplication app, Store store, string baseUrl)
    {
        _app = app;
        _store = store;
        BaseUrl = baseUrl;
    }

    /// <summary>e.g. "http://127.0.0.1:54321" (no trailing slash).</summary>
    public string BaseUrl { get; }

    /// <summary>Commands received (SendCommand and saved exercise schedules), oldest first.</summary>
    public IReadOnlyList<SentCommand> Commands => _store.SentCommands();

    /// <summary>Push handles registered now → the kind they were registered with.</summary>
    public IReadOnlyDictionary<string, string> PushHandles => _store.PushHandles();

    /// <summary>Event ids marked viewed, in order.</summary>
    public IReadOnlyList<string> ViewedEvents => _store.ViewedEvents();

    internal Task WaitForShutdownAsync() => _app.WaitForShutdownAsync();

    public async ValueTask DisposeAsync()
    {
        await _app.StopAsync();
        await _app.DisposeAsync();
    }
}
