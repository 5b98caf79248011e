/*
 * Code-behind for the home page: when App.Reload is set it reloads the bound HomePageModel once,
 * it clears the site list selection on leaving, and its account switcher tap flips a shared menu
 * flag.
 */
using powercommandcloud_maui.Constants;
using powercommandcloud_maui.PageModels;
using Prisatix.MAUI.Features.Monitoring;

namespace powercommandcloud_maui.Pages;

public partial class HomePage : ContentPage
{
    private readonly ApplicationPreferences applicationPreferences;
    private readonly IMonitoringService monitoringService;
    public MenuPageModel MenuPageM => BindingContext as MenuPageModel;

    public HomePage()
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // The preferred-account page sets App.Reload when it saved a new account: the dashboard
        // loads again for it.
        if (App.Reload)
        {
            // The flag is cleared before reloading so that later appearances skip the reload until
            // another account is saved.
            App.Reload = false;
            (BindingContext as HomePageModel)?.LoadData();
        }
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // With no item selected, the same site can raise a selection again when the page returns.
        AllSitesList.SelectedItem = null;
    }

    private void OnAccountSwitcherClicked(object sender, EventArgs e)
    {
        MenuResources.AccountToggleOpen = !MenuResources.AccountToggleOpen;
    }
}
