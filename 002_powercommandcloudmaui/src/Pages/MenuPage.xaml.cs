/*
 * Code-behind for the menu page: the constructor takes preferences and a monitoring service, and
 * each appearance asks the bound MenuPageModel to load the account again.
 */
using powercommandcloud_maui.Constants;
using powercommandcloud_maui.PageModels;
using Prisatix.MAUI.Features.Monitoring;

namespace powercommandcloud_maui.Pages;

public partial class MenuPage : ContentPage
{
	private readonly ApplicationPreferences applicationPreferences;
	private readonly IMonitoringService monitoringService;

	public MenuPage(ApplicationPreferences applicationPreferences, IMonitoringService monitoringService)
	{
		InitializeComponent();
		this.applicationPreferences = applicationPreferences;
		this.monitoringService = monitoringService;
	}
	
	protected override void OnAppearing()
	{
		base.OnAppearing();
		(BindingContext as MenuPageModel)?.LoadAccount();
	}
}
