/*
 * Code-behind for the settings page: each appearance makes the bound SettingsPageModel load its
 * settings again, and a tap opens the profile web page in the system's preferred browser.
 */
using powercommandcloud_maui.PageModels;

namespace powercommandcloud_maui.Pages;

public partial class SettingsPage : ContentPage
{
    public SettingsPage()
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        (BindingContext as SettingsPageModel).LoadSettings();
    }

    private async void TapGestureRecognizer_Tapped(object sender, TappedEventArgs e)
    {
        // Any exception from opening the browser is caught here, so the tap simply does nothing.
        try
        {
            Uri uri = new Uri("https://portal.example/profile");
            await Browser.Default.OpenAsync(uri, BrowserLaunchMode.SystemPreferred);
        }
        catch (Exception)
        {
        }
    }
}
