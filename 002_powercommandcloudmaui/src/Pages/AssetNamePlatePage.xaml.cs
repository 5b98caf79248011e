/*
 * MAUI page whose layout and content come entirely from its XAML markup, loaded in the
 * constructor.
 */
using powercommandcloud_maui.AppLanguages;

namespace powercommandcloud_maui.Pages;

public partial class AssetNamePlatePage : ContentPage
{
    public AssetNamePlatePage()
    {
        InitializeComponent();
    }
}
