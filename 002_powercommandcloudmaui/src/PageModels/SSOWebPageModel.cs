/*
 * Backs the single sign-on web page. The constructor clears the Android WebView cookie store, so
 * the sign-in starts with no stored session. Init reports the visit to Prisatix and takes the
 * login address from the navigation data, and a bound web view can load it through LoginUrl.
 * ClosePage stores the sign-in result app-wide and removes the page from navigation.
 */
using CommunityToolkit.Maui.Core;
using Controls.UserDialogs.Maui;
using Prisatix.MAUI;
using FreshMvvm.Maui;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Services.ClientInfoServices;
using System.Web;

namespace powercommandcloud_maui.PageModels
{
    public class SSOWebPageModel : BasePageModel
    {
        string _loginUrl = string.Empty;
        Command<WebNavigatingEventArgs> _navigatingCommand;

        /// <summary>
        /// Raises PropertyChanged on every set, so a web view bound to it loads each new address.
        /// </summary>
        public string LoginUrl
        {
            get { return _loginUrl; }
            set
            {
                _loginUrl = value;
                RaisePropertyChanged(nameof(LoginUrl));
            }
        }

        public Command<WebNavigatingEventArgs> NavigatingCommand
        {
            get
            {
                // Created on first read and cached in the field, so every binding gets the same
                // command instance.
                return _navigatingCommand ?? (_navigatingCommand = new Command<WebNavigatingEventArgs>(async (param) =>
                {
                    try
                    {
                        if (param != null && !string.IsNullOrEmpty(param.Url))
                        {
                            // A relative or malformed URL makes the Uri constructor throw, and the
                            // catch below absorbs it.
                            Uri urlVar = new Uri(param.Url);
                            // ParseQueryString decodes the query string, and Get returns null when
                            // there is no iss key.
                            var authCode = HttpUtility.ParseQueryString(urlVar.Query).Get("iss");
                            if (!string.IsNullOrEmpty(authCode))
                            {
                                if (authCode == "connectcloud://authentication/callback")
                                {
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }));
            }
        }

       
        public SSOWebPageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger
                   , IPopupService popupService)
                   : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {

   
            // Removes all cookies and session cookies from the shared Android WebView store and
            // flushes the change to storage. This keeps a sign-in left by an earlier visit from
            // being reused.
            var cookieManger = Android.Webkit.CookieManager.Instance;
            Android.Webkit.CookieManager.Instance.RemoveAllCookie();
            Android.Webkit.CookieManager.Instance.RemoveSessionCookie();
            Android.Webkit.CookieManager.Instance.Flush();
            cookieManger.RemoveSessionCookie();
        }

        public override async void Init(object initData)
        {
            base.Init(initData);

            // Reports one Prisatix user action per page entry: it enters, reports a value and
            // leaves at once.
            IRootAction actionSSOWebPageModel = Agent.Instance.EnterAction("App Entered SSO Login Web Page Page");
            actionSSOWebPageModel.ReportValue("App Entered SSO Login Web Page Page", "");
            actionSSOWebPageModel.LeaveAction();

            try
            {
                // The as operator yields null instead of throwing when initData is not a string,
                // so LoginUrl becomes null for any other type.
                LoginUrl = initData as string;
            }
            catch (Exception ex)
            {
                _userDialogs.HideHud();
                _errorLogger.LogErrorWithToast("Error, Exception During Navigation - Settings Page. Contact Support. Contact Support", ex);
            }
           
        }

        public async void ClosePage(string result)
        {

            // Stores the result app-wide before the page is popped, so it stays available after
            // this page is gone.
            App.AppAuthCode = result;
            CoreMethods.RemoveFromNavigation();
        }

       
    }
}
