/*
 * Checks that the app's monitoring calls reach the recorded JNI journal. A whole run is traced:
 * launch, sign-in, a page change, sleep and resume. Within it, the agent must be configured and
 * started once per start, the visit must end between the two starts, and each page and web call
 * must appear as an action that is entered and then left. Page actions must also report a value.
 */
using Android.Runtime;
using powercommandcloud_maui;
using powercommandcloud_maui.Pages;
using Xunit;

namespace PowerCommandCloud.Tests;

/// <summary>What the app reports reaches the agent binding and the Android host's journal.</summary>
public class MonitoringTests
{
    /// <summary>An action entered with this name and left; a page entry also reports its name as a value.</summary>
    static bool Entered(IReadOnlyList<JniCall> calls, string action, bool reportsValue = true)
    {
        // The result of the first matching enterAction serves as the action's handle. The value
        // report and the leaveAction count only when they were called on that same handle.
        var entered = calls.FirstOrDefault(c => c.Member.StartsWith("enterAction.") && Equals(c.Args[0], action));
        return entered != null
            && (!reportsValue || calls.Any(c => c.Member.StartsWith("reportValue.") && c.Target == entered.Result && Equals(c.Args[0], action)))
            && calls.Any(c => c.Member.StartsWith("leaveAction.") && c.Target == entered.Result);
    }

    [Fact]
    public async Task Start_pages_calls_user_sleep_and_resume_reach_the_journal_with_the_apps_values()
    {
        await using var phone = await PhoneSession.SignedInAsync();
        await phone.Tap("[toolbar] Settings");
        await phone.Shows<SettingsPage>();
        await phone.Settle();
        phone.Sleep();
        phone.Resume();
        await phone.Shows<LoginPage>();

        var calls = JniJournal.Entries;
        var builders = calls.Where(c => c.JavaClass == "com/prisatix/android/agent/conf/ConfigurationBuilder" && c.Member.StartsWith("<init>.")).ToList();
        // One configuration builder for each start: the launch and the resume.
        Assert.Equal(2, builders.Count);
        // After the first constructor argument come the application ID and the beacon URL from the
        // app's environment settings.
        Assert.All(builders, b => Assert.Equal(new object?[] { App.appEnvironmenSettings.PrisatixApplicationID, App.appEnvironmenSettings.PrisatixBeaconUrl }, b.Args.Skip(1).Take(2)));
        Assert.Equal(2, calls.Count(c => c.Member.StartsWith("startup.")));
        // Together with the next two checks, this proves that endVisit falls after the first
        // startup and before the last one, so the sleep ends the visit and the resume starts the
        // agent again.
        var endVisit = calls.ToList().FindIndex(c => c.Member.StartsWith("endVisit."));
        Assert.True(endVisit > calls.ToList().FindIndex(c => c.Member.StartsWith("startup.")));
        Assert.True(calls.ToList().FindLastIndex(c => c.Member.StartsWith("startup.")) > endVisit);
        foreach (var page in new[] { "Login", "SSO Login Web Page", "Home", "Settings" })
            Assert.True(Entered(calls, $"App Entered {page} Page"), page);
        // Web calls are entered and left but report no value, hence reportsValue: false.
        Assert.True(Entered(calls, $"GET {phone.ServerUrl}/api/dashboard/v1/mobile/Profile", reportsValue: false));
        Assert.True(Entered(calls, $"GET {phone.ServerUrl}/api/dashboard/v1/mobile/Sites/All", reportsValue: false));
        // The user tag must be the signed-in user's e-mail.
        Assert.Contains(calls, c => c.Member.StartsWith("setUserTag.") && Equals(c.Args[0], "dana.lee@northwind-power.example"));
    }
}
