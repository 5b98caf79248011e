/*
 * Loads the XAML layout FreshMvvm pairs with AssetSystemDataPageModel.
 */
namespace powercommandcloud_maui.Pages;

public partial class AssetSystemDataPage : ContentPage
{
    public AssetSystemDataPage()
    {
        InitializeComponent();
    }
}
