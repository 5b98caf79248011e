/*
 * Loads this web view page's XAML layout; holds no logic.
 */
namespace powercommandcloud_maui.Pages;

public partial class TorlalorWebViewPage : ContentPage
{
    public TorlalorWebViewPage()
    {
        InitializeComponent();
    }
}
