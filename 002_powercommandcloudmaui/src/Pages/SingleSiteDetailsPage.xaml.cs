using powercommandcloud_maui.PageModels;

namespace powercommandcloud_maui.Pages;

public partial class SingleSiteDetailsPage : ContentPage
{
    public SingleSiteDetailsPage()
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Init only keeps the site; the details and the menu are loaded here, on every appearance.
        var vm = BindingContext as SingleSiteDetailsPageModel;
        vm.LoadSiteDetails(vm.CurrentSelectedSite);
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // Cleared so choosing the same menu entry again counts as a new selection.
        SiteMenuList.SelectedItem = null;
    }
}
