/*
 * Each test opens one asset of the seeded sites through AssetSteps.AssetAsync and then drives the
 * app as a user would: it taps, types and answers dialogs. It then checks the rendered screen
 * lines, the dialogs and toasts, and what the server recorded (Commands, ViewedEvents). Screen
 * lines carry a kind prefix such as "[button]" or "[row]", with " (disabled)" appended, so
 * assertions compare exact text. The assembly runs one test at a time, so DeviceDialogs.Current
 * and the app's other statics belong only to the running test.
 */
using Maui.Device;
using powercommandcloud_maui.Misc;
using powercommandcloud_maui.Pages;
using powercommandcloud_maui.Pages.PopupPages;
using PowerCommandCloud.Host;
using Xunit;

namespace PowerCommandCloud.Tests;

/// <summary>
/// The rules the asset jobs rest on: which commands and buttons an asset's state allows, the passcode
/// and confirmation checks, telemetry mapping and rounding, and the schedule's date checks.
/// </summary>
public class AssetRuleTests
{
    /// <summary>
    /// Keeps only button lines and drops the refresh icon, which every asset page shows, so the
    /// expected lists hold just the actions the asset's state allows.
    /// </summary>
    static IEnumerable<string> Buttons(Phone phone) => phone.Screen().Where(t => t.StartsWith("[button]") && t != "[button] refreshicon.png");

    /// <summary>
    /// One phone walks through four assets with BackHome and OpenAsset, so each block checks a
    /// different kind: a stopped generator offers Start, a transfer switch offers Start Test, and
    /// the paralleling control and the offline generator offer only Fault Reset.
    /// </summary>
    [Fact]
    public async Task The_start_stop_button_follows_the_assets_kind_and_state()
    {
        await using var phone = await AssetSteps.AssetAsync("Northwind Distribution Warehouse", "Warehouse Generator");
        Assert.Equal(new[] { "[button] Start", "[button] Fault Reset" }, Buttons(phone));
        Assert.Contains("Stopped", phone.Screen());

        await phone.BackHome();
        await phone.OpenAsset("Harbor View Main Campus", "Main Campus Transfer Switch");
        Assert.Equal(new[] { "[button] Start Test", "[button] Fault Reset" }, Buttons(phone));

        await phone.BackHome();
        await phone.OpenAsset("North Depot Paralleling Plant", "Paralleling Master Control");
        Assert.Equal(new[] { "[button] Fault Reset" }, Buttons(phone));

        await phone.BackHome();
        await phone.OpenAsset("Riverside Data Center", "Data Center Generator");
        Assert.Equal(new[] { "[button] Fault Reset" }, Buttons(phone));
        // The offline asset shows the word "Offline" in exactly two places on this page, and the
        // count pins both.
        Assert.Equal(2, phone.Screen().Count(t => t == "Offline"));
    }

    [Fact]
    public async Task A_wrong_passcode_keeps_the_popup_and_a_cancelled_passcode_or_fault_reset_sends_nothing()
    {
        await using var phone = await AssetSteps.AssetAsync("Harbor View Main Campus", "Main Campus Generator 1");

        // "4321" is rejected: after Settle the passcode popup is still showing. The accepted
        // passcode in the other tests is "1234".
        await phone.Tap("Stop");
        await phone.Shows<PasscodePopupPage>();
        phone.TypeInto("[entry]", "4321");
        await phone.Tap("Enter");
        await phone.Settle();
        await phone.Shows<PasscodePopupPage>();
        await phone.Tap("Cancel");
        await phone.Shows<SelectedAssetPage>();

        // The fault reset asks for confirmation first, and the test declines it.
        await phone.Tap("Fault Reset");
        Assert.True(await Phone.WaitUntil(() => DeviceDialogs.Current != null), phone.Render());
        phone.Answer(false);
        await phone.Settle();

        // An empty command list proves that neither the cancelled stop nor the declined reset
        // reached the server.
        Assert.Empty(phone.Server!.Commands);
    }

    [Fact]
    public async Task An_arrow_unit_starts_and_a_running_one_stops_each_with_the_passcode()
    {
        await using var phone = await AssetSteps.AssetAsync("Harbor View East Clinic", "East Clinic Standby Generator");

        // The start needs the passcode, and the command is checked on the server before the page
        // changes.
        await phone.Tap("Start Generator");
        await phone.Shows<PasscodePopupPage>();
        phone.TypeInto("[entry]", "1234");
        await phone.Tap("Enter");
        Assert.True(await phone.Sent("StartGenset"), phone.Render());
        await phone.Settle();
        // The button label follows the asset's running state, so only a refresh that reloads the
        // asset turns Start Generator into Stop Generator.
        await phone.Tap("refreshicon.png");
        Assert.True(await Phone.WaitUntil(() => phone.Screen().Contains("[button] Stop Generator")), phone.Render());

        await phone.Tap("Stop Generator");
        await phone.Shows<PasscodePopupPage>();
        phone.TypeInto("[entry]", "1234");
        await phone.Tap("Enter");

        Assert.True(await phone.Sent("StopGenset"), phone.Render());
        // After a stop the app stays on the asset page, with no dialog left open.
        Assert.IsType<SelectedAssetPage>(phone.CurrentPage);
        Assert.Null(DeviceDialogs.Current);
    }

    [Fact]
    public async Task An_arrow_exercise_is_started_after_a_warning_and_stopped_without_one()
    {
        await using var phone = await AssetSteps.AssetAsync("Harbor View East Clinic", "East Clinic Standby Generator");

        await phone.Tap("Exercise Now");
        // Only the start of an exercise asks for confirmation, under this exact title, and
        // answering yes sends StartExercise.
        Assert.True(await Phone.WaitUntil(() => DeviceDialogs.Current?.Title == "Start Generator With No Load ?"), phone.Render());
        phone.Answer(true);
        Assert.True(await phone.Sent("StartExercise"), phone.Render());
        await phone.Settle();
        await phone.Tap("refreshicon.png");
        Assert.True(await Phone.WaitUntil(() => phone.Screen().Contains("[button] Stop Exercise")), phone.Render());

        // The stop is sent straight away, with no dialog and no passcode.
        await phone.Tap("Stop Exercise");

        Assert.True(await phone.Sent("StopExercise"), phone.Render());
        Assert.Null(DeviceDialogs.Current);
    }

    [Fact]
    public async Task Turning_standby_off_sends_it_and_the_exercise_button_is_disabled_while_standby_is_off()
    {
        await using var phone = await AssetSteps.AssetAsync("Harbor View East Clinic", "East Clinic Standby Generator");
        // The seeded unit starts with standby enabled, so tapping the switch turns it off.
        Assert.Contains("Enabled", phone.Screen());

        await phone.Tap("[switch] on");

        Assert.True(await phone.Sent("SetStandby"), phone.Render());
        // Single() proves that the toggle sent exactly one command, and its property carries a
        // JSON boolean false, not a string.
        Assert.Equal("[{\"Name\":\"on\",\"Value\":false}]", phone.Server!.Commands.Single().PropertiesJson);
        await phone.Settle();
        await phone.Tap("refreshicon.png");
        Assert.True(await Phone.WaitUntil(() => phone.Screen().Contains("Disabled")), phone.Render());
        // Once the refreshed page shows standby as Disabled, Exercise Now is rendered disabled.
        Assert.Contains("[button] Exercise Now (disabled)", phone.Screen());
    }

    [Fact]
    public async Task New_events_of_an_asset_that_has_none_answer_with_a_notice()
    {
        // The transfer switch has a single new event, EV-2001. Acknowledging it by swiping reaches
        // the server's viewed list, and the count on the events page drops to zero.
        await using var phone = await AssetSteps.AssetAsync("Harbor View Main Campus", "Main Campus Transfer Switch");
        await phone.Tap("Events");
        await phone.Shows<AssetsEventsPage>();
        Assert.True(await Phone.WaitUntil(() => phone.Screen().Contains("[row] New (1)")), phone.Render());
        await phone.Tap("New (1)");
        await phone.Shows<AssetsNewEventsPage>();
        Assert.True(await Phone.WaitUntil(() => phone.Screen().Any(t => t.StartsWith("[swipe]"))), phone.Render());
        await phone.Tap("Acknowledge");
        Assert.True(await Phone.WaitUntil(() => phone.Server!.ViewedEvents.Contains("EV-2001")), phone.Render());
        phone.Back();
        await phone.Shows<AssetsEventsPage>();
        Assert.True(await Phone.WaitUntil(() => phone.Screen().Contains("[row] New (0)")), phone.Render());

        await phone.Tap("New (0)");

        // With no new events left, opening the list shows a notice instead of navigating, and the
        // app stays on AssetsEventsPage.
        Assert.True(await Phone.WaitUntil(() => DeviceDialogs.Current?.Message == "There are no new events."), phone.Render());
        phone.Answer(true);
        Assert.IsType<AssetsEventsPage>(phone.CurrentPage);
    }

    [Fact]
    public async Task A_generators_readings_are_rounded_and_carry_their_units()
    {
        await using var phone = await AssetSteps.AssetAsync("Harbor View Main Campus", "Main Campus Generator 1");
        await phone.Tap("Data");
        await phone.Shows<AssetDataPage>();

        var alternator = await phone.OpenData<AssetAlternatorPage>("Alternator", 8);
        // Per-phase rows show three values. Totals fill only the last column and leave "-" in the
        // others. Values keep the rounding and unit spacing exactly as the page renders them.
        Assert.Equal(new[]
        {
            "[row] Voltage L-L | 481 V | 481 V | 480 V", "[row] Voltage L-N | 278 V | 278 V | 277 V", "[row] Current | 152 A | 149 A | 151 A",
            "[row] Frequency | - | - | 60 Hz", "[row] Total kVA | - | - | 128 kVA", "[row] Total kW | - | - | 116 kW",
            "[row] Total kWh | - | - | 48212 kWh", "[row] Power Factor | - | - | 0.90",
        }, alternator.Where(t => t.StartsWith("[row]")));
        var engine = await phone.OpenData<AssetEnginePage>("Engine", 7);
        Assert.Equal(new[]
        {
            "[row] Battery Voltage | 28 V", "[row] Average Engine Speed | 1800 RPM", "[row] Coolant Temperature | 182.3 ° F",
            "[row] Oil Temperature | 221.5 °F", "[row] Oil Pressure | 58.7 psi", "[row] Fuel Level | 78 %", "[row] Engine Runtime | 1234.6 Hours",
        }, engine.Where(t => t.StartsWith("[row]")));
    }

    [Fact]
    public async Task A_pre_alarm_lights_its_own_lamp_and_not_the_shutdown_lamp_whose_name_it_contains()
    {
        await using var phone = await AssetSteps.AssetAsync("Northwind Distribution Warehouse", "Warehouse Generator");
        await phone.Tap("Data");
        await phone.Shows<AssetDataPage>();

        // Lamps lit by the telemetry come first.
        Assert.Equal(new[] { "[row] Not in Auto", "[row] Common Alarm", "[row] Low Oil Pressure", "[row] Pre-High Engine Temperature" },
            (await phone.OpenData<AssetAnnunciatorPage>("Annunciator", 12)).Where(t => t.StartsWith("[row]")).Take(4));
    }

    [Fact]
    public async Task An_offline_generator_without_telemetry_shows_placeholders_and_no_schedule()
    {
        await using var phone = await AssetSteps.AssetAsync("Riverside Data Center", "Data Center Generator");
        await phone.Tap("Data");
        await phone.Shows<AssetDataPage>();

        var alternator = (await phone.OpenData<AssetAlternatorPage>("Alternator", 8)).Where(t => t.StartsWith("[row]")).ToList();
        // With no telemetry, every row still appears, and each shows "-" in all of its value
        // columns.
        Assert.Equal(8, alternator.Count);
        Assert.All(alternator, row => Assert.EndsWith("| - | - | -", row));
        Assert.Contains("[row] Total kVA | - | - | -", alternator);
        var engine = (await phone.OpenData<AssetEnginePage>("Engine", 8)).Where(t => t.StartsWith("[row]")).ToList();
        Assert.Equal(8, engine.Count);
        Assert.All(engine, row => Assert.EndsWith("| -", row));
        phone.Back();
        await phone.Shows<SelectedAssetPage>();
        await phone.Tap("Exercise Scheduler");
        await phone.Shows<AssetExerciseSchedulePage>();
        // The asset has no exercise schedule, and the scheduler page says Not Available instead of
        // showing a form.
        Assert.True(await Phone.WaitUntil(() => phone.Screen().Contains("Not Available")), phone.Render());
    }

    [Fact]
    public async Task An_arrow_units_data_is_its_telemetry_mapped_to_labels_flags_and_units()
    {
        await using var phone = await AssetSteps.AssetAsync("Harbor View East Clinic", "East Clinic Standby Generator");

        await phone.Tap("Data");
        await phone.Shows<AssetDataPage>();

        var rows = phone.Screen().Where(t => t.StartsWith("[row]")).ToList();
        // The arrow unit's data is one flat list of 16 rows. Flags map to Yes or No, while Power
        // Source is shown as its raw number.
        Assert.Equal(16, rows.Count);
        Assert.Contains("[row] Is Remote Enabled | Yes", rows);
        Assert.Contains("[row] Is Running | No", rows);
        Assert.Contains("[row] Engine Runtime | 152.4 hrs", rows);
        Assert.Contains("[row] Status | Stopped", rows);
        Assert.Contains("[row] Battery Voltage | 11.6 V", rows);
        Assert.Contains("[row] Power Source | 0", rows);
    }

    [Fact]
    public void The_arrow_mapper_drops_unknown_names_and_shows_empty_readings_as_not_available()
    {
        // Names the mapper does not know give (null, null) and are dropped. An empty reading
        // becomes "N/A", and gensetStatus "2" reads as Running.
        Assert.Equal((null, null), ArrowModelMapper.MapToArrowModel("oilPressure", "40"));
        Assert.Equal(("Battery Voltage", "N/A"), ArrowModelMapper.MapToArrowModel("batteryVoltage", ""));
        Assert.Equal(("Status", "Running"), ArrowModelMapper.MapToArrowModel("gensetStatus", "2"));
    }

    [Fact]
    public async Task Scheduling_checks_the_choices_and_dates_before_sending_anything()
    {
        await using var phone = await OpenScheduleAsync();

        // The checks run in order and stop at the first failure, each reported as a toast: first
        // the empty type, then a start in the past, then the end date. Moving only the start to
        // tomorrow still fails, now on the end date.
        await phone.Tap("Schedule");
        Assert.Equal("Type Exercise Schedule cannot be empty", phone.Dialogs.Toasts.Last().Message);

        phone.TypeInto("[date]", DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"));
        ChooseEnabledWeekly20Minutes(phone);
        await phone.Tap("Schedule");
        Assert.Equal("Start Date cannot be in the past", phone.Dialogs.Toasts.Last().Message);

        phone.TypeInto("[date]", DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"));
        await phone.Tap("Schedule");
        Assert.Equal("End Date cannot be in the past", phone.Dialogs.Toasts.Last().Message);

        await phone.Settle();
        // Settle lets any pending work finish, so an empty command list means no rejected attempt
        // was sent.
        Assert.Empty(phone.Server!.Commands);
    }

    [Fact]
    public async Task A_one_time_schedule_ends_on_its_start_day_and_locks_the_end_date()
    {
        await using var phone = await OpenScheduleAsync();
        var start = DateTime.Today.AddDays(5).ToString("yyyy-MM-dd");

        phone.TypeInto("Enable / Disable", "Enable");
        phone.TypeInto("10 mins", "20 mins");
        phone.TypeInto("OneTime / Daily", "OneTime");
        phone.TypeInto("[date]", start);

        // The first date field is the start and the second is the end. For OneTime the end copies
        // the start and cannot be edited.
        Assert.Equal(new[] { $"[date] {start}", $"[date] {start} (disabled)" }, phone.Screen().Where(t => t.StartsWith("[date]")));
    }

    [Fact]
    public async Task A_start_in_the_past_disables_the_schedule_button_and_a_later_start_date_enables_it()
    {
        await using var phone = await OpenScheduleAsync();
        ChooseEnabledWeekly20Minutes(phone);

        // A past start disables the Schedule button at once. A later start enables it again, and
        // changing the time keeps it enabled.
        phone.TypeInto("[date]", DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"));
        Assert.Contains("[button] Schedule (disabled)", phone.Screen());
        phone.TypeInto("[date]", DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"));
        Assert.True(await Phone.WaitUntil(() => phone.Screen().Contains("[button] Schedule")), phone.Render());

        phone.TypeInto("[time]", "10:00");

        Assert.True(await Phone.WaitUntil(() => phone.Screen().Contains("[button] Schedule")), phone.Render());
    }

    static async Task<Phone> OpenScheduleAsync()
    {
        var phone = await AssetSteps.AssetAsync("Harbor View Main Campus", "Main Campus Generator 1");
        await phone.Tap("Exercise Scheduler");
        await phone.Shows<AssetExerciseSchedulePage>();
        // Waits until the asset's loaded schedule shows ("Scheduled for ..."), so that later edits
        // are not overwritten when the load finishes.
        Assert.True(await Phone.WaitUntil(() => phone.Screen().Any(t => t.StartsWith("Scheduled for"))), phone.Render());
        return phone;
    }

    /// <summary>
    /// Pickers are found by the text they currently show, so "10 mins" is the duration picker's
    /// default label, changed here to 20 minutes.
    /// </summary>
    static void ChooseEnabledWeekly20Minutes(Phone phone)
    {
        phone.TypeInto("Enable / Disable", "Enable");
        phone.TypeInto("OneTime / Daily", "Weekly");
        phone.TypeInto("10 mins", "20 mins");
    }
}
