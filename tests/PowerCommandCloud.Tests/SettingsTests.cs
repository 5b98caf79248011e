/*
 * Drives the settings area from a signed-in session. It covers the preferred account, the unit of
 * measure, the terms and privacy pages and their built-in fallback, contact details, and the
 * language link. The checks read both the rendered screen and the profile returned by the client
 * service, so each change is proven to be saved and not only shown. The tests that change the
 * language reset the static app language at the end.
 */
using Maui.Device;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Storage;
using powercommandcloud_maui;
using powercommandcloud_maui.Misc.Constants;
using powercommandcloud_maui.Misc.Enums;
using powercommandcloud_maui.Pages;
using powercommandcloud_maui.Services.ClientInfoServices;
using powercommandcloud_maui.Services.ServiceModels;
using PowerCommandCloud.Host;
using Xunit;

namespace PowerCommandCloud.Tests;

/// <summary>Settings, preferred account, unit of measure, terms and privacy, contact, language.</summary>
public class SettingsTests
{
    /// <summary>
    /// Account ID of the seed account that the preferred-account tests pick; it is compared with
    /// the profile's SelectedAccount.
    /// </summary>
    const string Northwind = "acc00000-0000-0000-0000-000000000001";

    /// <summary>
    /// Waits for the unit-of-measure text as well as the page type, because that text shows only
    /// once the profile has loaded.
    /// </summary>
    static async Task<Phone> OnSettingsAsync()
    {
        var phone = await PhoneSession.SignedInAsync();
        await phone.Tap("[toolbar] Settings");
        await phone.Shows<SettingsPage>();
        await Shows(phone, "Imperial");
        return phone;
    }

    /// <summary>
    /// Polls the rendered screen for the text. On timeout, the failure message carries the whole
    /// screen.
    /// </summary>
    static async Task Shows(Phone phone, string text) =>
        Assert.True(await Phone.WaitUntil(() => phone.Render().Contains(text)), $"Expected \"{text}\", found:\n{phone.Render()}");

    /// <summary>
    /// Reads the profile straight from the client service, not from the screen, to check what was
    /// actually saved.
    /// </summary>
    static async Task<ProfileInfoModel> ServiceProfile(Phone phone) =>
        (await phone.MauiApp.Services.GetRequiredService<IClientInfoServices>().GetProfileAsync()).profile!;

    static async Task Answer(Phone phone, bool accept)
    {
        // Waits until a dialog is up before answering it, so the answer does not go out before the
        // question.
        Assert.True(await Phone.WaitUntil(() => DeviceDialogs.Current != null), phone.Render());
        phone.Answer(accept);
    }

    [Fact]
    public async Task The_settings_button_opens_settings_with_email_version_account_units_and_links()
    {
        await using var phone = await OnSettingsAsync();

        // The screen is rendered once and then checked for email, version, account, units,
        // language and the links.
        var screen = phone.Render();
        Assert.Contains("dana.lee@northwind-power.example", screen);
        Assert.Contains("1.0.0", screen);
        Assert.Contains("[tap] Preferred Account Harbor View Hospital", screen);
        Assert.Contains("[tap] Unit of Measure Imperial", screen);
        Assert.Contains("English", screen);
        Assert.Contains("[tap] Terms and Conditions", screen);
        Assert.Contains("[tap] Privacy Policy", screen);
        Assert.Contains("[tap] https://portal.example/profile", screen);
    }

    [Fact]
    public async Task Choosing_and_confirming_a_preferred_account_stores_it_on_the_service_and_closes_the_page()
    {
        await using var phone = await OnSettingsAsync();

        await phone.Tap("Preferred Account");
        await phone.Shows<PreferredAccountPage>();
        // Waits for the account list to load before tapping, because a tap on a row that is not
        // there yet would miss.
        await Shows(phone, "[tap] Northwind Power Distribution");
        await phone.Tap("Northwind Power Distribution");
        // Confirming the change is what saves the account and closes the page.
        await Answer(phone, true);

        await phone.Shows<SettingsPage>();
        await Shows(phone, "Preferred Account Northwind Power Distribution");
        // The saved value is checked on the service, not only on the screen.
        Assert.Equal(Guid.Parse(Northwind), (await ServiceProfile(phone)).SelectedAccount);
        phone.Back();
        await phone.Shows<HomePage>();
        // Polled, because the app's static preferred account name is updated only after returning
        // to the dashboard.
        Assert.True(await Phone.WaitUntil(() => App.PreferredAccountName == "Northwind Power Distribution"));
    }

    [Fact]
    public async Task Cancelling_the_account_change_saves_nothing_and_keeps_the_page()
    {
        await using var phone = await OnSettingsAsync();
        await phone.Tap("Preferred Account");
        await phone.Shows<PreferredAccountPage>();
        await Shows(phone, "[tap] Northwind Power Distribution");

        await phone.Tap("Northwind Power Distribution");
        await Answer(phone, false);
        // Settling first gives any save time to happen; then the page stays open and the service
        // still holds the old account.
        await phone.Settle();

        Assert.IsType<PreferredAccountPage>(phone.CurrentPage);
        Assert.NotEqual(Guid.Parse(Northwind), (await ServiceProfile(phone)).SelectedAccount);
    }

    [Fact]
    public async Task Choosing_metric_saves_it_in_the_profile_and_settings_shows_it()
    {
        await using var phone = await OnSettingsAsync();

        await phone.Tap("Unit of Measure");
        await phone.Shows<UnitOfMeasurePage>();
        // Picking a row returns to settings on its own, with no back step.
        await phone.Tap("[row] Metric");

        await phone.Shows<SettingsPage>();
        await Shows(phone, "[tap] Unit of Measure Metric");
        Assert.True((await ServiceProfile(phone)).UseMetric);
        phone.Back();
        await phone.Shows<HomePage>();
        await phone.Tap("All Sites");
        await phone.Tap("Harbor View Main Campus");
        await phone.Shows<SingleSiteDetailsPage>();
        await Shows(phone, "[row] Sensors");
        await phone.Tap("Sensors");
        // The same sensor that shows in °F under imperial units shows in °C once metric is saved.
        await Shows(phone, "Generator Room Temperature | 21.80 °C");
    }

    [Fact]
    public async Task Terms_and_privacy_policy_show_the_services_html()
    {
        await using var phone = await OnSettingsAsync();

        await phone.Tap("Terms and Conditions");
        await phone.Shows<TorlalorWebViewPage>();
        // The rendered web view begins with the page heading and then the text the service
        // returned.
        await Shows(phone, "[web page] Terms and Conditions Terms and Conditions This application lets");
        // The page title is not the same text as the settings row label.
        Assert.Equal("Terms & Conditions", phone.CurrentPage.Title);
        phone.Back();
        await phone.Shows<SettingsPage>();
        await phone.Tap("Privacy Policy");
        await phone.Shows<TorlalorWebViewPage>();
        await Shows(phone, "[web page] Privacy Policy Privacy Policy We collect the e-mail address");
    }

    [Fact]
    public async Task When_the_service_gives_no_text_the_built_in_terms_and_privacy_policy_show_with_a_notice()
    {
        await using var phone = await OnSettingsAsync();
        // The service no longer knows the session: its answers come back empty.
        Preferences.Set(AppConstants.AccessToken, "a-token-the-service-forgot");

        await phone.Tap("Terms and Conditions");
        await phone.Shows<TorlalorWebViewPage>();
        // With empty answers, a dialog reports the failure; once it is answered, the built-in text
        // is shown.
        Assert.True(await Phone.WaitUntil(() => DeviceDialogs.Current?.Message == "Unable to get the latest Terms and Conditions."), phone.Render());
        phone.Answer(true);
        await Shows(phone, "[web page] Terms of Service Agreement");
        phone.Back();
        await phone.Tap("Privacy Policy");
        // The privacy policy takes the same fallback path and asks the same kind of question.
        await Answer(phone, true);
        await Shows(phone, "[web page] Website Privacy Policy");

        // Both fallbacks leave a toast saying that the last saved text is shown.
        Assert.Contains(phone.Dialogs.Toasts, t => t.Message == "Showing the last saved Terms and Conditions.");
        Assert.Contains(phone.Dialogs.Toasts, t => t.Message == "Showing the last saved Privacy Policy.");
    }

    [Fact]
    public async Task Contact_us_shows_the_managing_account_and_opens_the_dialer_and_mail()
    {
        await using var phone = await PhoneSession.SignedInAsync();

        await phone.Tap("[toolbar] Contact Us");
        await phone.Shows<ContactUsPage>();
        await Shows(phone, "Northwind Power Distribution");
        Assert.Contains("Columbus, OH", phone.Render());
        await phone.Tap("+1 614 555 0100");
        await phone.Tap("service@northwind-power.example");

        // Tapping the phone number opens the dialer with that number as it stands.
        Assert.Contains(new DeviceOpen("dialer", "+1 614 555 0100"), DeviceServices.Opened);
        // The e-mail target begins with "to " followed by the address.
        Assert.Contains(DeviceServices.Opened, o => o.Kind == "email" && o.Target.StartsWith("to service@northwind-power.example"));
    }

    [Fact]
    public async Task The_language_link_opens_the_profile_and_the_profiles_language_is_stored_at_sign_in_and_read_at_resume()
    {
        await using var phone = await OnSettingsAsync();
        try
        {
            await phone.Tap("https://portal.example/profile");
            // Tapping the language link opens the profile page in the browser.
            Assert.Contains(new DeviceOpen("browser", "https://portal.example/profile"), DeviceServices.Opened);
            // What the person changes on the profile page in the browser.
            var profile = await ServiceProfile(phone);
            profile.Language = LanguagePreferenceType.Spanish;
            // Stands in for the language edit made in the browser, by writing the profile through
            // the client service.
            await phone.MauiApp.Services.GetRequiredService<IClientInfoServices>().PutProfileAsync(profile);

            // Back in the app: signed out, signed in again, then away and back once more.
            phone.Sleep();
            phone.Resume();
            // Coming back from sleep leads to the login page, so the new language is picked up on
            // the next sign-in.
            await phone.Shows<LoginPage>();
            await phone.SignInAsync();
            // Sign-in stores the profile language as its culture code.
            Assert.Equal("es", Preferences.Get(AppConstants.UserLanguage, ""));
            phone.Sleep();
            phone.Resume();

            await phone.Shows<LoginPage>();
            // The next resume reads the stored code into the app's language.
            Assert.Equal("es", App.LanguagePreference);
            // Only the neutral (English) texts exist; pages made now look them up in Spanish and get those.
            await phone.SignInAsync();
            Assert.Contains("[button] Site Status", phone.Render());
        }
        finally
        {
            // Resets the static language so that later tests start in English.
            App.LanguagePreference = "en";
        }
    }

    [Fact]
    public async Task Settings_for_a_profile_without_a_preferred_account_shows_the_error_toast()
    {
        await using var phone = await PhoneSession.SignedInAsync("robin");
        // The seed user that has no preferred account is asked about it after sign-in; accepting
        // opens the account page.
        await Answer(phone, true);
        await phone.Shows<PreferredAccountPage>();
        phone.Back();
        await phone.Shows<HomePage>();

        await phone.Tap("[toolbar] Settings");
        await phone.Shows<SettingsPage>();

        // Without a preferred account, settings still opens, shows this toast and still shows the
        // user's e-mail.
        Assert.True(await Phone.WaitUntil(() => phone.Dialogs.Toasts.Any(t => t.Message == "Unable to Load Settings Page")), phone.Render());
        Assert.Contains("robin.hale@northwind-power.example", phone.Render());
    }
}
