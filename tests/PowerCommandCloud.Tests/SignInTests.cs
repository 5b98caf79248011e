/*
 * Drives the app through e-mail, company-account and silent sign-in, log-out, token refresh and
 * push registration, then checks Preferences, the server's push handles and the JNI journal. Each
 * test starts its own phone through PhoneSession and disposes it through await using. Tests
 * needing an old sign-in write the login time two hours back, and tests that change the culture
 * restore it in a finally block.
 */
using System.Globalization;
using Android.Runtime;
using Maui.Device;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Storage;
using powercommandcloud_maui.Misc.Enums;
using powercommandcloud_maui.Services.ClientInfoServices;
using powercommandcloud_maui.Misc.Constants;
using powercommandcloud_maui.PageModels;
using powercommandcloud_maui.Pages;
using powercommandcloud_maui.Pages.PopupPages;
using PowerCommandCloud.Host;
using Xunit;

namespace PowerCommandCloud.Tests;

/// <summary>Sign-in by e-mail, by company account and silently, log-out, token refresh and the push registration.</summary>
public class SignInTests
{
    /// <summary>
    /// Both tokens must be stored; a phone holding only one of them counts as holding none.
    /// </summary>
    static bool HasTokens => Preferences.ContainsKey(AppConstants.AccessToken) && Preferences.ContainsKey(AppConstants.RefreshToken);

    [Fact]
    public async Task Signing_in_by_email_reaches_the_dashboard_and_stores_tokens_language_push_token_and_user()
    {
        await using var phone = await PhoneSession.StartAsync();

        await phone.Tap("Sign In");
        // The e-mail path passes through this popup before Proceed, while the company-account
        // button in the next test skips it.
        await phone.Shows<SalesForcePopupPage>();
        await phone.Tap("Proceed");
        await phone.Shows<SSOWebPage>();
        await phone.Open();

        await phone.Shows<HomePage>();
        Assert.True(HasTokens);
        Assert.Equal(AppConstants.EmailLogin, Preferences.Get(AppConstants.LoginType, ""));
        Assert.Equal("en", Preferences.Get(AppConstants.UserLanguage, ""));
        var pushToken = Preferences.Get("AndroidPushToken", "");
        // The push token saved on the phone must be a key in the server's PushHandles, so
        // registration reached the server during sign-in.
        Assert.True(phone.Server!.PushHandles.ContainsKey(pushToken));
        // The journal was cleared when the phone started, so this setUserTag call comes from this
        // sign-in, with the user's address as its first argument.
        Assert.Contains(JniJournal.Entries, c => c.Member.StartsWith("setUserTag.") && Equals(c.Args[0], "dana.lee@northwind-power.example"));
    }

    [Fact]
    public async Task Signing_in_with_the_company_account_goes_straight_to_the_web_page_and_the_dashboard()
    {
        await using var phone = await PhoneSession.StartAsync();

        await phone.Tap("Torlalor Employee Sign In");
        await phone.Shows<SSOWebPage>();
        await phone.Open();

        await phone.Shows<HomePage>();
        Assert.Equal(AppConstants.ColaLogin, Preferences.Get(AppConstants.LoginType, ""));
        Assert.True(HasTokens);
    }

    [Fact]
    public async Task A_stored_refresh_token_signs_in_without_the_web_page()
    {
        await using var phone = await PhoneSession.SignedInAsync();
        var firstAccessToken = Preferences.Get(AppConstants.AccessToken, "");
        // Going back from the dashboard returns to the login page with the tokens still stored,
        // which the silent sign-in below relies on.
        phone.Back();
        await phone.Shows<LoginPage>();

        await phone.Tap("Sign In");
        // No SSOWebPage is awaited: the stored refresh token lets Proceed lead straight to the
        // dashboard.
        await phone.Tap("Proceed");

        await phone.Shows<HomePage>();
        // A new access token shows the refresh token was exchanged rather than the old access
        // token reused.
        Assert.NotEqual(firstAccessToken, Preferences.Get(AppConstants.AccessToken, ""));
    }

    [Fact]
    public async Task Logging_out_from_settings_or_by_coming_back_from_the_background_clears_the_tokens()
    {
        await using var phone = await PhoneSession.SignedInAsync();

        await phone.Tap("[toolbar] Settings");
        await phone.Shows<SettingsPage>();
        await phone.Tap("Log Out");
        await phone.Shows<LoginPage>();
        Assert.False(HasTokens);

        await phone.SignInAsync();
        // Sleep then Resume sends the app to the background and back, which must also clear the
        // tokens.
        phone.Sleep();
        phone.Resume();
        await phone.Shows<LoginPage>();
        Assert.False(HasTokens);
    }

    [Fact]
    public async Task A_call_an_hour_after_sign_in_refreshes_and_stores_the_tokens_first()
    {
        await using var phone = await PhoneSession.SignedInAsync();
        var oldToken = Preferences.Get(AppConstants.AccessToken, "");
        // Two hours back makes the next data call the first one more than an hour after sign-in.
        Preferences.Set(AppConstants.LoginTime, DateTime.Now.AddHours(-2).ToString("MM/dd/yyyy HH:mm:ss"));

        await phone.Tap("refreshicon.png");
        await phone.Settle();

        Assert.NotEqual(oldToken, Preferences.Get(AppConstants.AccessToken, ""));
        // The login time is written afresh at the refresh, so parsed back it lies within five
        // minutes of now.
        Assert.True(DateTime.Now - DateTime.Parse(Preferences.Get(AppConstants.LoginTime, "")) < TimeSpan.FromMinutes(5));
        Assert.DoesNotContain(phone.Dialogs.Toasts, t => t.Message == "Error During Fetching Data");
    }

    [Fact]
    public async Task Where_the_phone_writes_the_day_before_the_month_a_call_refreshes_only_an_hour_after_sign_in()
    {
        var culture = CultureInfo.CurrentCulture;
        // Setting DefaultThreadCurrentCulture too makes threads without a culture of their own use
        // en-GB as well.
        CultureInfo.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-GB");
        try
        {
            await using var phone = await PhoneSession.SignedInAsync();
            var signedInToken = Preferences.Get(AppConstants.AccessToken, "");
            await phone.Tap("refreshicon.png");
            await phone.Settle();
            // Right after sign-in no refresh may happen, so the fresh login time must not be read
            // as over an hour old under the day-first culture.
            Assert.Equal(signedInToken, Preferences.Get(AppConstants.AccessToken, ""));

            Preferences.Set(AppConstants.LoginTime, DateTime.Now.AddHours(-2).ToString("MM/dd/yyyy HH:mm:ss"));
            await phone.Tap("refreshicon.png");
            await phone.Settle();
            Assert.NotEqual(signedInToken, Preferences.Get(AppConstants.AccessToken, ""));
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentCulture = null;
        }
    }

    [Fact]
    public async Task A_changed_push_token_unregisters_the_old_one()
    {
        await using var phone = await PhoneSession.SignedInAsync();
        var clientInfo = phone.MauiApp.Services.GetRequiredService<IClientInfoServices>();
        // Registering an earlier token on the server and saving it as the phone's push token makes
        // the phone look like an install whose token has since changed.
        await clientInfo.RegisterPushAsync(MobileAppKind.DistributorAndroid, "token-of-an-earlier-install");
        Preferences.Set("AndroidPushToken", "token-of-an-earlier-install");
        phone.Back();
        await phone.Shows<LoginPage>();

        await phone.Tap("Sign In");
        await phone.Tap("Proceed");

        // Unregistration may finish after navigation, so this waits for the old handle to go
        // before asserting.
        await Phone.WaitUntil(() => !phone.Server!.PushHandles.ContainsKey("token-of-an-earlier-install"));
        await phone.Shows<HomePage>();
        Assert.False(phone.Server!.PushHandles.ContainsKey("token-of-an-earlier-install"));
        Assert.True(phone.Server.PushHandles.ContainsKey(Preferences.Get("AndroidPushToken", "")));
    }
}
