using Microsoft.Maui.Layouts;
using powercommandcloud_maui.AppLanguages;
using powercommandcloud_maui.PageModels;

namespace powercommandcloud_maui.Pages;

public partial class SiteNewEventsPage : ContentPage
{
    public SiteNewEventsPage()
	{
		InitializeComponent();
	}

    // Context menu
    private void MenuItem_Clicked(object sender, EventArgs e)
    {
        if (sender is not MenuItem item) return;
        // Passed on unchecked, and null if the menu item sets no CommandParameter.
        var param = item.CommandParameter;
        // Acknowledges only when the page is bound to SiteNewEventsPageModel; otherwise the click
        // does nothing.
        if (BindingContext is SiteNewEventsPageModel vm)
        {
            vm.AcknowledgeEvent(param);
        }
    }

    // Swipe action
    private void SwipeItem_Invoked(object sender, EventArgs e)
    {
        // The Command binding on the swipe item handles the action.
    }
}
