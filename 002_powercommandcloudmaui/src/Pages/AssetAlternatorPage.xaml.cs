/*
 * Code-behind that only loads the alternator page's XAML layout.
 */
using Microsoft.Maui.Controls;

namespace powercommandcloud_maui.Pages;

public partial class AssetAlternatorPage : ContentPage
{
	public AssetAlternatorPage()
	{
		InitializeComponent();
	}
}
