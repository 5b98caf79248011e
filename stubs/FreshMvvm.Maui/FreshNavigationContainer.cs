// Stands in for FreshMvvm.Maui's FreshNavigationContainer: the navigation page the app's pages are
// pushed on.
using Microsoft.Maui.Controls;

namespace FreshMvvm.Maui;

public class FreshNavigationContainer : NavigationPage
{
    public FreshNavigationContainer(Page page) : base(page)
    {
    }
}
