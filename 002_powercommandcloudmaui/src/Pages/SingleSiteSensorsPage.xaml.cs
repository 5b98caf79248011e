/*
 * Loads the site sensors page's XAML layout and nothing else.
 */
namespace powercommandcloud_maui.Pages;

public partial class SingleSiteSensorsPage : ContentPage
{
    public SingleSiteSensorsPage()
    {
        InitializeComponent();
    }
}
