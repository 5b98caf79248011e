/*
 * Loads the XAML layout of DMCSource1Page; holds no logic.
 */
using Microsoft.Maui.Controls;

namespace powercommandcloud_maui.Pages;

public partial class DMCSource1Page : ContentPage
{
	public DMCSource1Page()
	{
		InitializeComponent();
	}
}
