/*
 * A popup binds the injected page model as its binding context and fills ten labels with localized
 * strings looked up by key, using the culture named by App.LanguagePreference. Two button handlers
 * close the popup with a boolean result, false or true, which the code that awaited the popup
 * receives. A tap handler opens a customer care web page in the system-preferred browser and
 * reports any failure as a toast through the injected error logger.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Views;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.PageModels.PopupPageModels;

namespace powercommandcloud_maui.Pages.PopupPages
{
    public partial class SalesForcePopupPage : Popup
    {
        SalesForcePopupPageModel _salesForcePopupPageModel;
        ErrorLogger _errorLogger;

        public SalesForcePopupPage(SalesForcePopupPageModel salesForcePopupPageModel, ErrorLogger errorLogger)
        {
            InitializeComponent();
            _errorLogger = errorLogger;
            BindingContext = salesForcePopupPageModel;
            _salesForcePopupPageModel = salesForcePopupPageModel;
            // Each lookup builds a CultureInfo from App.LanguagePreference, so a name the runtime
            // does not recognize throws here. A key with no resource makes GetString return null,
            // which leaves that label without text.
            Text1.Text = AppLanguages.AppLangResource.ResourceManager.GetString("SalesForcePopupPage_1", new System.Globalization.CultureInfo(App.LanguagePreference));
            Text2.Text = AppLanguages.AppLangResource.ResourceManager.GetString("SalesForcePopupPage_2", new System.Globalization.CultureInfo(App.LanguagePreference));
            Text3.Text = AppLanguages.AppLangResource.ResourceManager.GetString("SalesForcePopupPage_3", new System.Globalization.CultureInfo(App.LanguagePreference));
            Text4.Text = AppLanguages.AppLangResource.ResourceManager.GetString("SalesForcePopupPage_4", new System.Globalization.CultureInfo(App.LanguagePreference));
            Text5.Text = AppLanguages.AppLangResource.ResourceManager.GetString("SalesForcePopupPage_5", new System.Globalization.CultureInfo(App.LanguagePreference));
            Text6.Text = AppLanguages.AppLangResource.ResourceManager.GetString("SalesForcePopupPage_6", new System.Globalization.CultureInfo(App.LanguagePreference));
            Text7.Text = AppLanguages.AppLangResource.ResourceManager.GetString("SalesForcePopupPage_7", new System.Globalization.CultureInfo(App.LanguagePreference));
            Text8.Text = AppLanguages.AppLangResource.ResourceManager.GetString("SalesForcePopupPage_8", new System.Globalization.CultureInfo(App.LanguagePreference));
            Text9.Text = AppLanguages.AppLangResource.ResourceManager.GetString("SalesForcePopupPage_9", new System.Globalization.CultureInfo(App.LanguagePreference));
            Text10.Text = AppLanguages.AppLangResource.ResourceManager.GetString("SalesForcePopupPage_10", new System.Globalization.CultureInfo(App.LanguagePreference));
        }

        async void Button_Clicked(object? sender, EventArgs e)
        {
           // Closing with false is the result for this button; the handler below closes with true.
           await CloseAsync(false);
        }
        async void Button_Clicked_1(object? sender, EventArgs e)
        {
           await CloseAsync(true);
        }

        private async void TapGestureRecognizer_Tapped(object? sender, TappedEventArgs e)
        {
            // The catch is needed because an exception escaping an async void handler cannot be
            // caught by any caller and would bring down the app.
            try{
                Uri uri = new Uri("https://care.torlalor.example");
                await Browser.Default.OpenAsync(uri, BrowserLaunchMode.SystemPreferred);
            }
            catch (Exception ex)
            {
                _errorLogger.LogErrorWithToast("Unable to Open Torlalor Customer Care Site", ex);
            }
        }
    }
}
