/*
 * Code-behind for a MAUI content page whose constructor just builds the page from XAML markup.
 */
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using powercommandcloud_maui.AppLanguages;
using Microsoft.Maui.Controls;

namespace powercommandcloud_maui.Pages;

public partial class MaintanancePage : ContentPage
{
	public MaintanancePage()
	{
		// Builds the controls declared in the page's XAML; without this call the page stays empty.
		InitializeComponent();
	}
}
