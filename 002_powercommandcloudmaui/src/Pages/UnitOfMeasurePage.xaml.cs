/*
 * Builds the page from its XAML layout and adds no other behaviour.
 */
using powercommandcloud_maui.PageModels;

namespace powercommandcloud_maui.Pages;

public partial class UnitOfMeasurePage : ContentPage
{
    public UnitOfMeasurePage()
    {
        InitializeComponent();
    }
}
