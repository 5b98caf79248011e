/*
 * Code-behind for AssetsAckEventsPage: loads its XAML layout only.
 */
namespace powercommandcloud_maui.Pages;

public partial class AssetsAckEventsPage : ContentPage
{
    public AssetsAckEventsPage()
    {
        InitializeComponent();
    }
}
