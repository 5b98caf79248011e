/*
 * Drives the site screens from a signed-in dashboard. The helpers reduce the screen to row and
 * header texts so whole lists can be compared in order. The tests cover the status tiles and their
 * counts, grouping by account, site details and map link, the split between new and acknowledged
 * events, sensor values with units, and assets with the first-launch notification popup.
 */
using Maui.Device;
using Microsoft.Extensions.DependencyInjection;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.Pages;
using powercommandcloud_maui.Pages.PopupPages;
using powercommandcloud_maui.Services.ClientInfoServices;
using PowerCommandCloud.Host;
using Xunit;

namespace PowerCommandCloud.Tests;

/// <summary>Dashboard, sites by status, site details, site events, sensors, assets.</summary>
public class SiteJobTests
{
    /// <summary>The rows and group headers on screen, without their markers.</summary>
    internal static List<string> Rows(Phone phone) =>
        phone.Items().Select(i => i.Text).Where(t => t.StartsWith("[row] ") || t.StartsWith("--- ")).Select(t => t.Replace("[row] ", "")).ToList();

    /// <summary>The first part of each row (a site's or asset's name) and the group headers.</summary>
    internal static List<string> Names(Phone phone) => Rows(phone).Select(r => r.Split(" | ")[0]).ToList();

    /// <summary>
    /// Every item's text, markers included, for checks on titles and labels that are not rows.
    /// </summary>
    internal static List<string> Texts(Phone phone) => phone.Items().Select(i => i.Text).ToList();

    /// <summary>Signs in as dana and opens a site from the dashboard's All Sites list.</summary>
    internal static async Task<Phone> AtSiteAsync(string site, string user = "dana")
    {
        var phone = await PhoneSession.SignedInAsync(user);
        // The site is tapped in the dashboard's All Sites list, which has to be opened first.
        await phone.Tap("All Sites");
        await phone.Tap(site);
        await phone.Shows<SingleSiteDetailsPage>();
        // Settles so that the details have loaded before the caller reads the screen.
        await phone.Settle();
        return phone;
    }

    [Fact]
    public async Task The_dashboard_shows_the_status_tiles_with_their_counts_a_refresh_reloads_them_and_all_sites_are_grouped_by_account()
    {
        await using var phone = await PhoneSession.SignedInAsync();

        // Each tile shows its count in brackets. The counts 1+1+2+1 add up to the five sites
        // listed under All Sites.
        Assert.Equal(new[] { "Fault | (1)", "Warning | (1)", "Normal | (2)", "Offline | (1)" }, Rows(phone));

        var warehouseGenerator = Guid.Parse("a55e7000-0000-0000-0000-000000000004");
        // A fault reset sent through the service clears that site's fault. After the refresh,
        // Fault goes from 1 to 0 and Normal from 2 to 3, and the total stays 5.
        await phone.MauiApp.Services.GetRequiredService<IClientInfoServices>().SendCommandAsync(warehouseGenerator, new CommandModel { CommandString = "FaultReset" });
        await phone.Tap("refreshicon.png");
        await phone.Settle();
        Assert.Equal(new[] { "Fault | (0)", "Warning | (1)", "Normal | (3)", "Offline | (1)" }, Rows(phone));

        await phone.Tap("All Sites");
        // Sites are grouped under "--- account ---" headers, with accounts and the sites inside
        // each group in alphabetical order.
        Assert.Equal(new[]
        {
            "--- Harbor View Hospital ---", "Harbor View East Clinic", "Harbor View Main Campus",
            "--- Northwind Power Distribution ---", "North Depot Paralleling Plant", "Northwind Distribution Warehouse", "Riverside Data Center",
        }, Names(phone));
    }

    [Fact]
    public async Task A_status_tile_lists_the_sites_of_that_status_and_a_site_there_opens_its_details()
    {
        await using var phone = await PhoneSession.SignedInAsync();

        // The tile is tapped by its full text, count included.
        await phone.Tap("Normal | (2)");

        await phone.Shows<SiteListPage>();
        await phone.Settle();
        // The status name appears as the list page's label.
        Assert.Contains("Normal", Texts(phone));
        // Only the two Normal sites show, still grouped by account.
        Assert.Equal(new[] { "--- Harbor View Hospital ---", "Harbor View Main Campus", "--- Northwind Power Distribution ---", "North Depot Paralleling Plant" }, Names(phone));
        await phone.Tap("North Depot Paralleling Plant");
        await phone.Shows<SingleSiteDetailsPage>();
        await phone.Settle();
        Assert.Contains("North Depot Paralleling Plant", Texts(phone));
    }

    [Fact]
    public async Task A_site_shows_its_name_address_status_and_menu_opens_on_the_map_and_opens_again_after_returning()
    {
        await using var phone = await AtSiteAsync("Harbor View Main Campus");

        var texts = Texts(phone);
        // Each address line is checked on its own; the city line has no spaces after the commas.
        foreach (var text in new[] { "Harbor View Main Campus", "Harbor View Hospital", "Normal", "400 Harbor Blvd", "Building A", "Cleveland,OH,44114" })
            Assert.Contains(text, texts);
        // The site menu has these three rows, in this order.
        Assert.Equal(new[] { "Events", "Assets", "Sensors" }, Rows(phone));

        await phone.Tap("Show on Map");
        // The map opens at the site's latitude and longitude, joined by a comma.
        Assert.Contains(new DeviceOpen("map", "41.5051,-81.6934"), DeviceServices.Opened);

        // Back from the details leads to the dashboard; tapping the site again there opens its
        // details once more.
        phone.Back();
        await phone.Shows<HomePage>();
        await phone.Tap("Harbor View Main Campus");
        await phone.Shows<SingleSiteDetailsPage>();
    }

    [Fact]
    public async Task A_sites_events_split_into_new_and_acknowledged_and_an_acknowledged_event_moves_over()
    {
        await using var phone = await AtSiteAsync("Harbor View Main Campus");
        await phone.Tap("Events");
        await phone.Shows<SingleSiteEventsPage>();
        await phone.Settle();
        // Events are split into New and Acknowledged, each with its count.
        Assert.Equal(new[] { "New (3)", "Acknowledged (3)" }, Rows(phone));

        await phone.Tap("New (3)");
        await phone.Shows<SiteNewEventsPage>();
        await phone.Settle();
        Assert.Contains(Rows(phone), r => r.EndsWith("Event Code:1311 | Generator set started remotely"));
        // Acknowledging removes the row from the new list; the service records the event as
        // viewed.
        await phone.Tap("Acknowledge");

        Assert.True(await Phone.WaitUntil(() => !Rows(phone).Any(r => r.Contains("Generator set started remotely"))), phone.Render());
        Assert.Equal(new[] { "EV-1001" }, phone.Server!.ViewedEvents);
        phone.Back();
        await phone.Shows<SingleSiteEventsPage>();
        await phone.Settle();
        // One event moved: New goes from 3 to 2 and Acknowledged from 3 to 4, so the total stays
        // 6.
        Assert.Equal(new[] { "New (2)", "Acknowledged (4)" }, Rows(phone));
        await phone.Tap("Acknowledged (4)");
        await phone.Shows<SiteAckEventsPage>();
        await phone.Settle();
        Assert.Contains(Rows(phone), r => r.EndsWith("Generator set started remotely"));
    }

    [Fact]
    public async Task A_sites_sensors_show_their_names_values_and_units()
    {
        await using var phone = await AtSiteAsync("Harbor View Main Campus");

        await phone.Tap("Sensors");

        await phone.Shows<SingleSiteSensorsPage>();
        await phone.Settle();
        // Each sensor row reads name, label, then value with unit; a value of two decimals under
        // imperial units, or a state text.
        Assert.Equal(new[]
        {
            "FuelTankLevel | Fuel Tank Level | 78.50 %",
            "RoomTemperature | Generator Room Temperature | 71.20 °F",
            "EnclosureDoorOpen | Enclosure Door Open | In Active",
        }, Rows(phone));
    }

    [Fact]
    public async Task A_sites_assets_show_their_status_and_on_the_first_launch_an_asset_opens_after_the_notifications_popup()
    {
        await using var phone = await AtSiteAsync("Harbor View Main Campus");

        await phone.Tap("Assets");
        await phone.Shows<SingleSiteAssetPage>();
        await phone.Settle();
        Assert.Equal(new[]
        {
            "Main Campus Generator 1 | Running | No Fault",
            "Main Campus Transfer Switch | Source 1 connected. Both sources available. | No Fault",
        }, Rows(phone));

        await phone.Tap("Main Campus Generator 1");
        // On the first launch, tapping an asset shows the notifications popup before the asset
        // page.
        await phone.Shows<NotificationsAlertPopupPage>();
        await phone.Tap("Got It");

        // Dismissing the popup with Got It goes on to the asset itself.
        await phone.Shows<SelectedAssetPage>();
        await phone.Settle();
        Assert.Contains("Main Campus Generator 1", Texts(phone));
    }
}
