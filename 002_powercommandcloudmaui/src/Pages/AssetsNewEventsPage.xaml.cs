/*
 * Code-behind for AssetsNewEventsPage that only builds its XAML layout.
 */
namespace powercommandcloud_maui.Pages;

public partial class AssetsNewEventsPage : ContentPage
{
    public AssetsNewEventsPage()
    {
        InitializeComponent();
    }
}
