/*
 * Loads the source status page's XAML layout; adds no logic.
 */
namespace powercommandcloud_maui.Pages;

public partial class AssetSourceStatusPage : ContentPage
{
    public AssetSourceStatusPage()
    {
        InitializeComponent();
    }
}
