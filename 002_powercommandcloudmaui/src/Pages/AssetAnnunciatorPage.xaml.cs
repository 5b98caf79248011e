/*
 * Code-behind that only loads the annunciator page's XAML layout.
 */
using Microsoft.Maui.Controls;

namespace powercommandcloud_maui.Pages;

public partial class AssetAnnunciatorPage : ContentPage
{
	public AssetAnnunciatorPage()
	{
		InitializeComponent();
	}
}
