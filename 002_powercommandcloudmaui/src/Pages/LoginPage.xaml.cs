/*
 * On each appearance, passes a pending authorization code stored on App to the bound login model
 * to finish sign-in.
 */
namespace powercommandcloud_maui.Pages;

public partial class LoginPage : ContentPage
{
    public LoginPage()
    {
        InitializeComponent();

    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        var refreshToken = Preferences.Get(Misc.Constants.AppConstants.RefreshToken, "");

        var authCode = string.Empty;
        var vm = BindingContext as PageModels.LoginPageModel;

        if (!string.IsNullOrEmpty(App.AppAuthCode))
        {

            authCode = App.AppAuthCode;
            // Cleared before the await so a later appearance does not submit the same code again.
            App.AppAuthCode = string.Empty;
            await (BindingContext as PageModels.LoginPageModel).ContinueSFLogin(authCode);
        }

    }
}
