using powercommandcloud_maui.PageModels;

namespace powercommandcloud_maui.Pages;

public partial class AssetsEventsPage : ContentPage
{
    public AssetsEventsPage()
    {
        InitializeComponent();
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        // Reloads the counts on every appearance, as SingleSiteEventsPage does for a site, so an
        // event acknowledged on the next page is counted over on return.
        var vm = BindingContext as AssetsEventsPageModel;
        await vm.GetSiteAssetsEventList(vm.CurrentSelectedAssetID);
    }
}
