/*
 * Code-behind for a MAUI page whose constructor only loads its XAML layout.
 */
namespace powercommandcloud_maui.Pages;

public partial class ContactUsPage : ContentPage
{
    public ContactUsPage()
    {
        // Must run before any named XAML element is used.
        InitializeComponent();
    }
}
