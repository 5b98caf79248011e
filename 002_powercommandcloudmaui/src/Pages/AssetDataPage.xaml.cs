/*
 * Code-behind for a .NET MAUI page whose only logic loads its XAML.
 */
using Microsoft.Maui.Controls;

namespace powercommandcloud_maui.Pages;

public partial class AssetDataPage : ContentPage
{
	public AssetDataPage()
	{
		// Builds the XAML-declared controls; run this before touching them.
		InitializeComponent();
	}
}
