/*
 * Loads the event list for the app's selected site each time the page appears, by handing that
 * work to its bound page model.
 */
using powercommandcloud_maui.Services;
using powercommandcloud_maui.Models;

namespace powercommandcloud_maui.Pages;

public partial class SingleSiteEventsPage : ContentPage
{
    public SingleSiteEventsPage()
    {
        InitializeComponent();
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        // BindingContext must already be a SingleSiteEventsPageModel here; the site ID is read
        // again on each appearance, so a changed selection is picked up.
        await (BindingContext as PageModels.SingleSiteEventsPageModel).GetSiteEventsList(App.AppSelectedSiteID);
    }
    
    protected override void OnDisappearing()
    {
        base.OnDisappearing();
    }
}
