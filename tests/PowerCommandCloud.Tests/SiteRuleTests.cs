/*
 * Checks the rules the site screens follow, signing in as different seed users and opening sites
 * from the server's data. Rows, Names, Texts and AtSiteAsync come from SiteJobTests through using
 * static. Tests that change the culture restore it in a finally block, and the last test runs two
 * phones one after the other against a single server to play a second launch.
 */
using System.Globalization;
using System.Reflection;
using Maui.Device;
using Microsoft.Maui.ApplicationModel;
using powercommandcloud_maui.Pages;
using PowerCommandCloud.Host;
using PowerCommandCloud.Server;
using Xunit;
using static PowerCommandCloud.Tests.SiteJobTests;

namespace PowerCommandCloud.Tests;

/// <summary>The rules the site jobs rest on: status counts, the preferred account, the site menu, the events window and split, sensors, the popup.</summary>
public class SiteRuleTests
{
    [Fact]
    public async Task An_unknown_site_counts_as_offline_and_a_tile_without_sites_opens_no_list()
    {
        await using var phone = await PhoneSession.SignedInAsync("kim");

        // Dashboard rows are status tiles written as status and count; this user's one site has no
        // known status and is counted under Offline.
        Assert.Equal(new[] { "Fault | (0)", "Warning | (0)", "Normal | (0)", "Offline | (1)" }, Rows(phone));

        await phone.Tap("Fault | (0)");
        // A tile with count zero shows this message instead of opening a list; answering it leaves
        // the dashboard on top.
        Assert.True(await Phone.WaitUntil(() => DeviceDialogs.Current?.Message == "No site with the selected status exists."), phone.Render());
        phone.Answer(true);
        await phone.Settle();
        Assert.IsType<HomePage>(phone.CurrentPage);
        await phone.Tap("All Sites");
        // The All Sites list puts a heading line in dashes above each account's sites.
        Assert.Equal(new[] { "--- Lakeshore Water Authority ---", "Lakeshore Pump Station" }, Names(phone));
    }

    [Fact]
    public async Task Without_a_preferred_account_the_dashboard_loads_nothing_and_opens_the_account_choice()
    {
        await using var phone = await PhoneSession.SignedInAsync("robin");

        // Without a preferred account the dashboard has no tiles and asks at once; answering yes
        // opens the account choice.
        Assert.Empty(Rows(phone));
        Assert.Equal("No preferred account has been selected. Select a preferred account in Settings.", DeviceDialogs.Current?.Message);
        phone.Answer(true);

        await phone.Shows<PreferredAccountPage>();
    }

    [Fact]
    public async Task A_site_with_an_arrow_unit_has_no_sensors_in_its_menu()
    {
        await using var phone = await AtSiteAsync("Harbor View East Clinic");

        // The menu lists only Events and Assets here, whereas the site in the sensor test also
        // offers Sensors.
        Assert.Equal(new[] { "Events", "Assets" }, Rows(phone));
    }

    [Fact]
    public async Task Events_older_than_30_days_are_in_neither_list_and_the_rest_are_new_or_acknowledged()
    {
        await using var phone = await AtSiteAsync("Harbor View Main Campus");
        await phone.Tap("Events");
        await phone.Shows<SingleSiteEventsPage>();
        // Settle follows each Shows because the lists fill after the page appears.
        await phone.Settle();

        await phone.Tap("New (3)");
        await phone.Shows<SiteNewEventsPage>();
        await phone.Settle();
        // The last field of each row, after the final " | ", is the event text compared below.
        var newEvents = Rows(phone).Select(r => r.Split(" | ")[^1]).ToList();
        phone.Back();
        await phone.Shows<SingleSiteEventsPage>();
        await phone.Settle();
        await phone.Tap("Acknowledged (3)");
        await phone.Shows<SiteAckEventsPage>();
        await phone.Settle();
        var acknowledged = Rows(phone).Select(r => r.Split(" | ")[^1]).ToList();

        // Assert.Equal compares in order, so both content and order are fixed; events older than
        // 30 days appear in neither list.
        Assert.Equal(new[] { "Generator set started remotely", "Transferred back to utility (source 1)", "Weak battery" }, newEvents);
        Assert.Equal(new[] { "Exercise run completed", "Source 1 voltage dipped below pickup", "Low coolant temperature" }, acknowledged);
    }

    [Fact]
    public async Task Events_load_where_the_phones_dates_are_written_with_dashes()
    {
        var culture = CultureInfo.CurrentCulture;
        // nl-NL writes dates with dashes, day before month; setting the default thread culture too
        // covers threads that start later.
        CultureInfo.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("nl-NL");
        try
        {
            await using var phone = await AtSiteAsync("Harbor View Main Campus");
            await phone.Tap("Events");
            await phone.Shows<SingleSiteEventsPage>();
            await phone.Settle();
            await phone.Tap("New (3)");
            await phone.Shows<SiteNewEventsPage>();
            // Only the counts are checked, and waited for, since the rows fill after loading.
            Assert.True(await Phone.WaitUntil(() => Rows(phone).Count == 3), phone.Render());
            phone.Back();
            await phone.Shows<SingleSiteEventsPage>();
            await phone.Settle();
            await phone.Tap("Acknowledged (3)");
            await phone.Shows<SiteAckEventsPage>();
            Assert.True(await Phone.WaitUntil(() => Rows(phone).Count == 3), phone.Render());
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentCulture = null;
        }
    }

    [Fact]
    public async Task A_list_of_events_with_none_in_it_shows_a_note_instead_of_opening()
    {
        await using var phone = await AtSiteAsync("Riverside Data Center");
        await phone.Tap("Events");
        await phone.Shows<SingleSiteEventsPage>();
        await phone.Settle();
        // Tile labels carry their counts, so the empty acknowledged list shows before tapping.
        Assert.Equal(new[] { "New (1)", "Acknowledged (0)" }, Rows(phone));

        await phone.Tap("Acknowledged (0)");

        Assert.True(await Phone.WaitUntil(() => DeviceDialogs.Current?.Message == "No Acknowledged Events"), phone.Render());
        phone.Answer(true);
        await phone.Settle();
        Assert.IsType<SingleSiteEventsPage>(phone.CurrentPage);
    }

    [Fact]
    public async Task A_site_without_sensors_says_so()
    {
        await using var phone = await AtSiteAsync("Riverside Data Center");

        await phone.Tap("Sensors");

        await phone.Shows<SingleSiteSensorsPage>();
        await phone.Settle();
        Assert.Empty(Rows(phone));
        // An empty list alone is not enough: the page must also show the note.
        Assert.Contains("No sensor data is available.", Texts(phone));
    }

    [Fact]
    public async Task A_transfer_switch_on_source_2_with_both_sources_available_says_both_are_available()
    {
        await using var phone = await AtSiteAsync("North Depot Paralleling Plant");

        await phone.Tap("Assets");

        await phone.Shows<SingleSiteAssetPage>();
        await phone.Settle();
        // Each asset row reads name, status text and fault state; the status text names the
        // connected source and that both are available.
        Assert.Contains("Depot Transfer Switch | Source 2 connected. Both sources available. | No Fault", Rows(phone));
    }

    [Fact]
    public async Task After_the_first_launch_an_asset_opens_without_the_notifications_popup()
    {
        // One server serves both launches so its data stays, and DeviceServices is reset only once
        // so the first launch's preferences remain.
        await using var server = await ServerHost.StartAsync();
        DeviceServices.Install();
        DeviceServices.Reset();
        await using (var first = await Phone.StartAsync(server.BaseUrl))
        {
            await first.Settle();
            await first.Tap("Sign In");
            await first.Tap("Proceed");
            await first.Shows<SSOWebPage>();
            await first.Open();
            await first.Shows<HomePage>();
        }
        // The app starts again on the same phone: its preferences stay, the version history is read afresh.
        typeof(VersionTracking).GetMethod("SetDefault", BindingFlags.Static | BindingFlags.NonPublic)!.Invoke(null, new object?[] { null });
        // With the stored refresh token the second launch reaches the dashboard without the web
        // page.
        await using var phone = await Phone.StartAsync(server.BaseUrl);
        await phone.Settle();
        await phone.Tap("Sign In");
        await phone.Tap("Proceed");
        await phone.Shows<HomePage>();
        await phone.Settle();
        await phone.Tap("All Sites");
        await phone.Tap("Harbor View Main Campus");
        await phone.Shows<SingleSiteDetailsPage>();
        await phone.Settle();
        await phone.Tap("Assets");
        await phone.Shows<SingleSiteAssetPage>();
        await phone.Settle();

        await phone.Tap("Main Campus Generator 1");

        // On this second launch the asset opens straight to its page, with no notifications popup
        // in between.
        await phone.Shows<SelectedAssetPage>();
    }
}
