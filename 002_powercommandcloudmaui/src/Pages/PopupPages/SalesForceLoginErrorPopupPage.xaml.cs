/*
 * Shows a login-error popup whose XAML bindings read from the injected page model. One button
 * closes the popup, and two tap targets each open a fixed web address in the system browser.
 * Failures are logged and shown as a toast rather than thrown.
 */
using CommunityToolkit.Maui.Views;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.PageModels.PopupPageModels;

namespace powercommandcloud_maui.Pages.PopupPages;

public partial class SalesForceLoginErrorPopupPage : Popup
{
	private readonly SalesForceLoginErrorPopupPageModel _salesForceLoginErrorPopupPageModel;
	private readonly ErrorLogger _errorLogger;
	public SalesForceLoginErrorPopupPage(SalesForceLoginErrorPopupPageModel salesForceLoginErrorPopupPageModel, ErrorLogger errorLogger)
	{
		InitializeComponent();
		// The page model is set before any bindings are evaluated by the caller displaying the
		// popup.
		BindingContext = salesForceLoginErrorPopupPageModel;
		_salesForceLoginErrorPopupPageModel = salesForceLoginErrorPopupPageModel;
		_errorLogger = errorLogger;
	}

    private async void Button_Clicked(object sender, EventArgs e)
    {
		await CloseAsync();
    }

    private async void TapGestureRecognizer_Tapped(object sender, TappedEventArgs e)
    {
        // The handler is async void, so no caller can observe its exceptions; without this catch,
        // a failed browser launch would go unhandled.
        try
        {
			var appUri = new Uri("https://connectcloud.example/");
			await Browser.Default.OpenAsync(appUri);
        }
        catch (Exception ex)
        {
			_errorLogger.LogErrorWithToast("Unable to Open Torlalor site", ex);
		}
    }

    private async void TapGestureRecognizer_Tapped_1(object sender, TappedEventArgs e)
    {
		try
		{
			var appUri = new Uri("https://portal-qa.registration.example/register");
			await Browser.Default.OpenAsync(appUri);
		}
		catch (Exception ex)
		{
			// This reuses the first handler's message, so the log does not say which link failed.
			_errorLogger.LogErrorWithToast("Unable to Open Torlalor site", ex);
		}
	}
}
