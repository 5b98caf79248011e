/*
 * Loads the XAML layout of DMCSource2Page; holds no logic.
 */
using Microsoft.Maui.Controls;

namespace powercommandcloud_maui.Pages;

public partial class DMCSource2Page : ContentPage
{
	public DMCSource2Page()
	{
		InitializeComponent();
	}
}
