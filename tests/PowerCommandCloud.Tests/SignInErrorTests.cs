/*
 * Drives the failure paths of sign-in and checks that nothing is kept from a failed attempt. An
 * empty authorization code, a refresh that returns no tokens, and a profile without portal access
 * each end with no tokens stored.
 */
using Maui.Device;
using Microsoft.Maui.Storage;
using powercommandcloud_maui.Misc.Constants;
using powercommandcloud_maui.PageModels;
using powercommandcloud_maui.Pages;
using powercommandcloud_maui.Pages.PopupPages;
using PowerCommandCloud.Host;
using Xunit;

namespace PowerCommandCloud.Tests;

/// <summary>The error paths sign-in rests on: nothing is stored from a failed sign-in.</summary>
public class SignInErrorTests
{
    [Fact]
    public async Task An_empty_authorization_code_shows_the_error_and_stores_nothing()
    {
        await using var phone = await PhoneSession.StartAsync();

        // The sign-in continuation is called directly with an empty code, skipping the web page.
        // Its task is awaited only after the error dialog has been answered.
        var signIn = ((LoginPageModel)phone.CurrentPage.BindingContext).ContinueSFLogin("");

        Assert.True(await Phone.WaitUntil(() => DeviceDialogs.Current?.Message == "Unable to log in. Please try again."), phone.Render());
        phone.Answer(true);
        await signIn;
        Assert.False(Preferences.ContainsKey(AppConstants.AccessToken));
        // Neither a token nor a login time is written.
        Assert.False(Preferences.ContainsKey(AppConstants.LoginTime));
    }

    [Fact]
    public async Task A_refresh_answered_without_tokens_clears_the_stored_tokens()
    {
        await using var phone = await PhoneSession.StartAsync();
        Preferences.Set(AppConstants.RefreshToken, "a-token-the-service-never-issued");
        // Tokens the service does not know make the next sign-in try a refresh that returns
        // nothing.
        Preferences.Set(AppConstants.AccessToken, "an-old-token");

        await phone.Tap("Sign In");
        await phone.Tap("Proceed");

        // Polled, because the refresh and the clearing happen after the tap returns.
        Assert.True(await Phone.WaitUntil(() => !Preferences.ContainsKey(AppConstants.RefreshToken)), phone.Render());
        Assert.False(Preferences.ContainsKey(AppConstants.AccessToken));
        Assert.IsType<LoginPage>(phone.CurrentPage);
    }

    [Fact]
    public async Task A_profile_without_portal_access_shows_the_login_error_and_clears_the_tokens()
    {
        await using var phone = await PhoneSession.StartAsync();

        await phone.Tap("Torlalor Employee Sign In");
        await phone.Shows<SSOWebPage>();
        // Signs in as the seed user whose profile has no portal access.
        await phone.Open("user=sam");

        await phone.Shows<SalesForceLoginErrorPopupPage>();
        // The loading indicator is gone once the error popup shows.
        Assert.False(phone.Dialogs.IsLoading, phone.Render());
        Assert.False(Preferences.ContainsKey(AppConstants.AccessToken));
        Assert.False(Preferences.ContainsKey(AppConstants.RefreshToken));
    }
}
