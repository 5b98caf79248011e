/*
 * Code-behind for a MAUI page that reloads its sites through the SiteListPageModel binding context
 * on every appearance and clears list selection on leaving.
 */
using Microsoft.Maui.Controls;
using powercommandcloud_maui.PageModels;

namespace powercommandcloud_maui.Pages;

public partial class SiteListPage : ContentPage
{
    public SiteListPage()
	{
		InitializeComponent();
	}

    protected override void OnAppearing()
    {
        base.OnAppearing();
        var vm = BindingContext as SiteListPageModel;
        vm.LoadSites(vm.Model);
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // Resetting the selection lets the same site be picked again after returning.
        SiteCollectionList.SelectedItem = null;
    }
}
