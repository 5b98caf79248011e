/*
 * Code-behind for SiteAckEventsPage: builds its XAML layout only.
 */
namespace powercommandcloud_maui.Pages;

public partial class SiteAckEventsPage : ContentPage
{
    public SiteAckEventsPage()
    {
        InitializeComponent();
    }
}
