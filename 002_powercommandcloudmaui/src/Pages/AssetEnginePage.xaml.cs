/*
 * Loads the engine page's XAML layout and adds no logic.
 */
using Microsoft.Maui.Controls;

namespace powercommandcloud_maui.Pages;

public partial class AssetEnginePage : ContentPage
{
	public AssetEnginePage()
	{
		InitializeComponent();
	}
}
