/*
 * Code-behind for the monitoring page; it only builds the XAML-defined layout.
 */
using powercommandcloud_maui.PageModels;

namespace powercommandcloud_maui.Pages;

public partial class MonitoringPage : ContentPage
{
	public MonitoringPage()
	{
		InitializeComponent();
	}
}
