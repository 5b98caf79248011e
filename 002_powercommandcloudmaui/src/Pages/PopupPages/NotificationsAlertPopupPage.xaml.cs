/*
 * Popup that binds to the page model passed in and fills two labels with notification messages
 * from the app's resources, chosen by the app's language preference; its button closes it.
 */
namespace powercommandcloud_maui.Pages.PopupPages;

using System.Globalization;
using CommunityToolkit.Maui.Views;
using powercommandcloud_maui.AppLanguages;
using powercommandcloud_maui.PageModels.PopupPageModels;

public partial class NotificationsAlertPopupPage : Popup
{
	private NotificationsAlertPopupPageModel _notificationsAlertPopupPageModel;
    public NotificationsAlertPopupPage(NotificationsAlertPopupPageModel notificationsAlertPopupPageModel)
	{
		InitializeComponent();

        BindingContext = notificationsAlertPopupPageModel;

        //Register Model
        _notificationsAlertPopupPageModel = notificationsAlertPopupPageModel;
        // The first label joins two resource strings with a space and line break; each lookup
        // builds its culture from App.LanguagePreference.
        NotificationText.Text = AppLangResource.ResourceManager.GetString("Notification_Message1", new CultureInfo(App.LanguagePreference)) + " \n" + AppLangResource.ResourceManager.GetString("Notification_Message2", new CultureInfo(App.LanguagePreference));
        Notification2Text.Text = AppLangResource.ResourceManager.GetString("Notification_Message3", new CultureInfo(App.LanguagePreference));
	}

    private void Button_Clicked(object sender, EventArgs e)
    {
        // The close task is not awaited, so the handler returns before the popup has finished
        // closing.
        this.CloseAsync();
    }
}
