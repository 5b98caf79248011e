using System.Globalization;
using Maui.Device;
using powercommandcloud_maui.Pages;
using powercommandcloud_maui.Pages.PopupPages;
using PowerCommandCloud.Host;
using Xunit;

namespace PowerCommandCloud.Tests;

/// <summary>An asset's overview, commands, events, data, nameplate, maintenance and exercise schedule.</summary>
public class AssetJobTests
{
    [Fact]
    public async Task The_asset_page_shows_name_site_status_menu_and_the_buttons_its_commands_allow()
    {
        await using var phone = await AssetSteps.AssetAsync("Harbor View Main Campus", "Main Campus Generator 1");

        var screen = phone.Screen();
        Assert.Equal(new[] { "Main Campus Generator 1", "Harbor View Main Campus", "Running", "No Fault", "[button] Stop", "[button] Fault Reset" },
            screen.Skip(2).Take(6));
        Assert.Equal(new[] { "[row] Events", "[row] Data", "[row] Exercise Scheduler", "[row] Nameplate" }, screen.Where(t => t.StartsWith("[row]")));
    }

    [Fact]
    public async Task Stop_asks_the_passcode_and_fault_reset_a_confirmation_before_each_command_is_sent()
    {
        await using var phone = await AssetSteps.AssetAsync("Harbor View Main Campus", "Main Campus Generator 1");
        var assetId = Guid.Parse("a55e7000-0000-0000-0000-000000000001");

        await phone.Tap("Stop");
        await phone.Shows<PasscodePopupPage>();
        Assert.Contains("To send a command to Main Campus Generator 1, please enter your passcode.", phone.Screen());
        phone.TypeInto("[entry]", "1234");
        await phone.Tap("Enter");
        Assert.True(await phone.Sent("StopGenset"), phone.Render());
        await phone.Settle();

        await phone.Tap("Fault Reset");
        Assert.True(await Phone.WaitUntil(() => DeviceDialogs.Current?.Message == "Send a fault reset command to Main Campus Generator 1"), phone.Render());
        phone.Answer(true);
        Assert.True(await phone.Sent("FaultReset"), phone.Render());

        Assert.Equal(new[] { "StopGenset", "FaultReset" }, phone.Server!.Commands.Select(c => c.CommandString));
        Assert.All(phone.Server.Commands, c => Assert.Equal(assetId, c.AssetId));
        await phone.Tap("refreshicon.png");
        Assert.True(await Phone.WaitUntil(() => phone.Screen().Contains("[button] Start")), phone.Render());
        Assert.Contains("Stopped", phone.Screen());
    }

    [Fact]
    public async Task Asset_events_are_split_new_and_acknowledged_and_an_acknowledged_one_moves_over()
    {
        await using var phone = await AssetSteps.AssetAsync("Harbor View Main Campus", "Main Campus Generator 1");

        await phone.Tap("Events");
        await phone.Shows<AssetsEventsPage>();
        Assert.True(await Phone.WaitUntil(() => phone.Screen().Contains("[row] New (2)") && phone.Screen().Contains("[row] Acknowledged (2)")), phone.Render());
        await phone.Tap("New (2)");
        await phone.Shows<AssetsNewEventsPage>();
        Assert.True(await Phone.WaitUntil(() => phone.Screen().Count(t => t.StartsWith("[row]")) == 2), phone.Render());
        Assert.Contains(phone.Screen(), t => t.StartsWith("[row]") && t.EndsWith("Event Code: 1311 | Generator set started remotely"));

        await phone.Tap("Acknowledge");

        Assert.True(await Phone.WaitUntil(() => phone.Screen().Count(t => t.StartsWith("[row]")) == 1), phone.Render());
        Assert.Equal(new[] { "EV-1001" }, phone.Server!.ViewedEvents);
        Assert.DoesNotContain(phone.Screen(), t => t.Contains("Generator set started remotely"));
        phone.Back();
        await phone.Shows<AssetsEventsPage>();
        Assert.True(await Phone.WaitUntil(() => phone.Screen().Contains("[row] New (1)") && phone.Screen().Contains("[row] Acknowledged (3)")), phone.Render());
        await phone.Tap("Acknowledged (3)");
        await phone.Shows<AssetsAckEventsPage>();
        Assert.True(await Phone.WaitUntil(() => phone.Screen().Any(t => t.EndsWith("Generator set started remotely"))), phone.Render());
    }

    [Fact]
    public async Task A_master_controls_data_menu_leads_to_system_data_both_sources_source_status_and_annunciator()
    {
        await using var phone = await AssetSteps.AssetAsync("North Depot Paralleling Plant", "Paralleling Master Control");
        await phone.Tap("Data");
        await phone.Shows<AssetDataPage>();
        Assert.Equal(new[] { "[row] System Data", "[row] Source 1", "[row] Source 2", "[row] Source Status", "[row] Annunciator" },
            phone.Screen().Where(t => t.StartsWith("[row]")));

        var system = await phone.OpenData<AssetSystemDataPage>("System Data", 7);
        Assert.Contains("[row] SystemMode | Auto", system);
        Assert.Contains("[row] TotalSystemCapacityKw | 1000", system);
        var source1 = await phone.OpenData<DMCSource1Page>("Source 1", 7);
        Assert.Contains("[row] Voltage L-L | 480 V | 481 V | 480 V", source1);
        Assert.Contains("[row] Current | 310 A | 305 A | 309 A", source1);
        Assert.Contains("[row] Power Factor | - | - | 0.93", source1);
        Assert.Contains("[row] Total kW | - | - | 0 kW", await phone.OpenData<DMCSource2Page>("Source 2", 7));
        Assert.Equal(new[] { "[row] Source 1 Availability | Available", "[row] Source 1 Connected | Yes", "[row] Source 2 Availability | Available", "[row] Source 2 Connected | No" },
            (await phone.OpenData<AssetSourceStatusPage>("Source Status", 4)).Where(t => t.StartsWith("[row]")));
        // Lamps lit by the telemetry come first.
        Assert.Equal(new[] { "[row] Generator #1 Available", "[row] Generator #2 Available", "[row] Source 1 Connected", "[row] Manual Mode On" },
            (await phone.OpenData<AssetAnnunciatorPage>("Annunciator", 8)).Where(t => t.StartsWith("[row]")).Take(4));
    }

    [Fact]
    public async Task The_nameplate_and_maintenance_pages_show_the_assets_figures()
    {
        await using var phone = await AssetSteps.AssetAsync("Harbor View East Clinic", "East Clinic Standby Generator");

        await phone.Tap("Maintenance");
        await phone.Shows<MaintanancePage>();
        Assert.True(await Phone.WaitUntil(() => phone.Screen().Contains("152.4 hours")), phone.Render());
        Assert.Contains("Sep 02, 2025", phone.Screen());
        phone.Back();
        await phone.Shows<SelectedAssetPage>();
        await phone.Tap("Nameplate");
        await phone.Shows<AssetNamePlatePage>();

        Assert.Equal(new[] { "Model", "RS20A", "Serial No.", "R1-23019876", "Control", "Standby Control", "Location", "18 Lakeview Ave /  / Euclid,OH,44123",
            "Description", "Air-cooled home standby generator, 20 kW" }, phone.Screen().Skip(3).Take(10));
    }

    [Fact]
    public async Task The_stored_exercise_schedule_is_shown_and_a_changed_one_is_saved_and_shown_on_reopening()
    {
        await using var phone = await AssetSteps.AssetAsync("Harbor View Main Campus", "Main Campus Generator 1");
        // The server moves the seed's schedule (Jan 20 2026, 14:00 UTC) by whole days to stay ahead.
        var days = Math.Ceiling((DateTimeOffset.UtcNow - DateTimeOffset.Parse("2026-01-15T12:00:00+00:00")).TotalDays);
        var stored = DateTimeOffset.Parse("2026-01-20T14:00:00+00:00").AddDays(days).LocalDateTime;
        var start = new DateTime(DateTime.Today.Year + 1, 3, 21);

        await phone.Tap("Exercise Scheduler");
        await phone.Shows<AssetExerciseSchedulePage>();
        Assert.True(await Phone.WaitUntil(() => phone.Screen().Any(t => t.StartsWith("Scheduled for"))), phone.Render());
        Assert.Contains(phone.Screen(), t => t.StartsWith($"Scheduled for {stored.ToString("MMMM d", CultureInfo.InvariantCulture)}")
            && t.EndsWith(stored.ToString("yyyy, h:mm tt", CultureInfo.InvariantCulture)));

        phone.TypeInto("Enable / Disable", "Enable");
        phone.TypeInto("OneTime / Daily", "Weekly");
        phone.TypeInto("10 mins", "20 mins");
        phone.TypeInto("[date]", start.ToString("yyyy-MM-dd"));
        phone.TypeInto("[time]", "09:30");
        phone.TypeInto("[date]", 2, start.AddMonths(3).ToString("yyyy-MM-dd"));
        await phone.Tap("Schedule");
        Assert.True(await Phone.WaitUntil(() => DeviceDialogs.Current?.Message == "The exercise schedule was set successfully."), phone.Render());
        phone.Answer(true);

        var saved = Assert.Single(phone.Server!.Commands);
        Assert.Equal("SetExerciseSchedule", saved.CommandString);
        Assert.Contains("\"Interval\":\"Weekly\"", saved.PropertiesJson);
        Assert.Contains("\"Duration\":\"00:20:00\"", saved.PropertiesJson);
        Assert.Contains("\"Enabled\":true", saved.PropertiesJson);
        phone.Back();
        await phone.Shows<SelectedAssetPage>();
        await phone.Tap("Exercise Scheduler");
        await phone.Shows<AssetExerciseSchedulePage>();
        Assert.True(await Phone.WaitUntil(() => phone.Screen().Contains($"Scheduled for March 21st {start.Year}, 9:30 AM")), phone.Render());
    }
}

/// <summary>The steps a person takes to reach an asset and its pages.</summary>
static class AssetSteps
{
    /// <summary>A phone signed in as dana, on the given asset's page.</summary>
    public static async Task<Phone> AssetAsync(string site, string asset)
    {
        var phone = await PhoneSession.SignedInAsync();
        await phone.OpenAsset(site, asset);
        return phone;
    }

    /// <summary>From the dashboard: all sites, the site, its assets, the asset.</summary>
    public static async Task OpenAsset(this Phone phone, string site, string asset)
    {
        await phone.Tap("All Sites");
        await phone.Settle();
        await phone.Tap(site);
        await phone.Shows<SingleSiteDetailsPage>();
        await phone.Settle();
        await phone.Tap("Assets");
        await phone.Shows<SingleSiteAssetPage>();
        await phone.Settle();
        await phone.Tap(asset);
        // On the first launch of a version the notifications popup comes first.
        await Phone.WaitUntil(() => phone.CurrentPage is SelectedAssetPage || (phone.CurrentPage as ContentPage)?.Content is NotificationsAlertPopupPage);
        if (phone.CurrentPage is not SelectedAssetPage)
            await phone.Tap("Got It");
        await phone.Shows<SelectedAssetPage>();
        await phone.Settle();
    }

    /// <summary>Back to the dashboard, a page at a time.</summary>
    public static async Task BackHome(this Phone phone)
    {
        while (phone.CurrentPage is not HomePage)
        {
            var page = phone.CurrentPage;
            phone.Back();
            Assert.True(await Phone.WaitUntil(() => phone.CurrentPage != page), phone.Render());
        }
        await phone.Settle();
    }

    /// <summary>Opens a data page from the asset's data menu and returns its screen once it shows the rows (then goes back).</summary>
    public static async Task<IReadOnlyList<string>> OpenData<TPage>(this Phone phone, string row, int rows) where TPage : Page
    {
        await phone.Tap(row);
        await phone.Shows<TPage>();
        Assert.True(await Phone.WaitUntil(() => phone.Screen().Count(t => t.StartsWith("[row]")) >= rows), phone.Render());
        await phone.Settle();
        var screen = phone.Screen();
        phone.Back();
        await phone.Shows<AssetDataPage>();
        return screen;
    }

    /// <summary>The screen's items as text, trimmed.</summary>
    public static IReadOnlyList<string> Screen(this Phone phone) => phone.Items().Select(i => i.Text.Trim()).ToList();

    /// <summary>Types into the nth item (from 1) whose text contains the given text.</summary>
    public static void TypeInto(this Phone phone, string shown, int nth, string value)
    {
        var items = phone.Items();
        var index = Enumerable.Range(0, items.Count).Where(i => items[i].Text.Contains(shown)).Skip(nth - 1).First();
        phone.Type(index + 1, value);
    }

    public static void TypeInto(this Phone phone, string shown, string value) => phone.TypeInto(shown, 1, value);

    /// <summary>Waits until the server has received the command.</summary>
    public static Task<bool> Sent(this Phone phone, string command) =>
        Phone.WaitUntil(() => phone.Server!.Commands.Any(c => c.CommandString == command));
}
