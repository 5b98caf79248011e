/*
 * Each time the page appears, it loads the asset list for the currently selected site through its
 * bound page model, and it clears the asset selection when the page goes away.
 */
using Microsoft.Maui.Controls;
using powercommandcloud_maui.PageModels;
using System;
using System.Collections.Immutable;

namespace powercommandcloud_maui.Pages;

public partial class SingleSiteAssetPage : ContentPage
{
    public SingleSiteAssetPage()
    {
        InitializeComponent();
    }

    protected async override void OnAppearing()
    {
        base.OnAppearing();
        SingleSiteAssetPageModel siteassetModel = BindingContext as SingleSiteAssetPageModel;
        // The reload runs on every appearance, so the list always reflects whichever site ID the
        // model holds at that moment.
        await siteassetModel.GetSiteAssetsList(siteassetModel.CurrentSelectedSiteID);
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // With the selection cleared, no item stays selected when the page is shown again.
        AssetCollection.SelectedItem = null;
    }
}
