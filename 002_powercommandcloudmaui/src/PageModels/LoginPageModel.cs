/*
 * Runs the login page's two sign-in paths and the steps after a successful sign-in. The e-mail
 * command and the company SSO command each record a login type in Preferences, then either open
 * SSOWebPageModel at the matching auth service's LoginUrl when no refresh token is stored, or
 * trade the stored refresh token for new tokens through GenerateTokens. ContinueSFLogin exchanges
 * an authorization code for tokens in the same way. GenerateTokens reads the stored login type to
 * choose client id and redirect URL, so it must be set before any token call. On success,
 * GetSignedInProfile checks the profile, registers for push and opens the home page, and a
 * "LogOut" message clears the stored sign-in keys.
 */
using CommunityToolkit.Maui.Core;
using Controls.UserDialogs.Maui;
using powercommandcloud_maui.AppLanguages;
using powercommandcloud_maui.Auth;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Misc;
using powercommandcloud_maui.Misc.Constants;
using powercommandcloud_maui.Misc.Enums;
using powercommandcloud_maui.NotificationPermissions;
using powercommandcloud_maui.PageModels.PopupPageModels;
using powercommandcloud_maui.Services.ClientInfoServices;
using powercommandcloud_maui.Services.ServiceModels;
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Messaging;

namespace powercommandcloud_maui.PageModels
{
    /// <summary>
    /// Page model behind the login screen; tokens, login type and login time live in Preferences
    /// rather than in fields, so they outlast this instance.
    /// </summary>
    public class LoginPageModel : BasePageModel
    {
        public string SecondButtonName
        {
            get { return _secondButtonName; }
            set
            {
                _secondButtonName = value;
                RaisePropertyChanged(nameof(SecondButtonName));
            }
        }

        /// <summary>
        /// True only when App.environment is QA; set once in the constructor and never changed
        /// here.
        /// </summary>
        public bool AppCurrentEnvironment
        {
            get { return _appCurrentEnvironment; }
            set
            {
                _appCurrentEnvironment = value;
                RaisePropertyChanged(nameof(AppCurrentEnvironment));
            }
        }

        /// <summary>
        /// Whether the e-mail sign-in button shows; it does unless something hides it.
        /// </summary>
        public bool IsEmailSignInVisible
        {
            get { return _isEmailSignInVisible; }
            set
            {
                _isEmailSignInVisible = value;
                RaisePropertyChanged(nameof(IsEmailSignInVisible));
            }
        }

        /// <summary>
        /// Built in the constructor from the localized "App_Version_Text" label, ": " and the
        /// platform version string; if the label is "Version" and VersionString is "2.4.1", this
        /// reads "Version: 2.4.1".
        /// </summary>
        public string AppVersion
        {
            get { return _appVersion; }
            set
            {
                _appVersion = value;
                RaisePropertyChanged(nameof(AppVersion));
            }
        }

        private readonly IClientInfoServices _clientInfoServices;
        private readonly IUserDialogs _userDialogs;
        /// <summary>
        /// Each page model creates its own auth services. GenerateTokens reads codeVerifier from
        /// these same instances, so the verifier sent with a code comes from the instance whose
        /// LoginUrl was opened.
        /// </summary>
        private readonly SalesForceAuthService _salesForceAuthService = new SalesForceAuthService();
        private readonly ColaAuthService _colaAuthService = new ColaAuthService();
        private string _secondButtonName = string.Empty;
        private string _appVersion = string.Empty;
        private bool _appCurrentEnvironment;
        private bool _isEmailSignInVisible = true;
        public ICommand EmailSignInCommand { get; }
        public ICommand ColaSignInCommand { get; }

        public LoginPageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger, IPopupService popupService) :
            base(clientInfoServices, userDialogs, errorLogger, popupService)
        {
            _clientInfoServices = clientInfoServices;
            _userDialogs = userDialogs;
            AppVersion = AppVersion = AppLangResource.ResourceManager.GetString("App_Version_Text", new System.Globalization.CultureInfo(App.LanguagePreference)) + ": " + Microsoft.Maui.ApplicationModel.AppInfo.Current.VersionString;
            AppCurrentEnvironment = App.environment == AppEnvironment.QA ? true : false;

            // EmailSignInCommand runs NavigateToLoginPage. ColaSignInCommand runs
            // NavigateToTorlalorLoginPage in either environment.
            EmailSignInCommand = new Command(async (obj) => await NavigateToLoginPage());
            ColaSignInCommand = App.environment == AppEnvironment.QA ? new Command(async (obj) => await NavigateToTorlalorLoginPage()) : new Command(async (obj) => await NavigateToTorlalorLoginPage());

            // App.OnResume sends "LogOut" when the app comes back from the background: the stored
            // tokens go and the user is back at this page.
            WeakReferenceMessenger.Default.Register<AppMessage>(this, async (recipient, message) =>
            {
                // Any other message value is ignored.
                if (message.Value == "LogOut")
                {
                    await RemovePreferences();
                    await CoreMethods.PopToRoot(false);
                }
            });
        }

        /// <summary>
        /// Reports entry to this page to the agent as one action that is entered, given a value and
        /// left straight away.
        /// </summary>
        public override void Init(object initData)
        {
            base.Init(initData);
            var rootAction = Prisatix.MAUI.Agent.Instance.EnterAction("App Entered Login Page");
            rootAction.ReportValue("App Entered Login Page", "");
            rootAction.LeaveAction();
        }

        public override void ReverseInit(object returnedData)
        {
            base.ReverseInit(returnedData);
        }

        #region Torlalor Employee Login
        /// <summary>
        /// Company SSO sign-in: reuses a stored refresh token when there is one, otherwise starts
        /// the web login. No loading overlay is shown on this path.
        /// </summary>
        private async Task NavigateToTorlalorLoginPage()
        {
            try
            {
                // Tokens left by an e-mail login are dropped first, so a refresh token from that
                // flow is never sent with the company client id chosen below.
                if (Preferences.ContainsKey(AppConstants.LoginType) && Preferences.Get(AppConstants.LoginType, "").Equals(AppConstants.EmailLogin))
                {
                    await RemovePreferences();
                }

                // Must come before GenerateTokens, which reads LoginType to pick the company
                // client id and redirect URL.
                Preferences.Set(AppConstants.LoginType, AppConstants.ColaLogin);

                var refreshToken = Preferences.Get(AppConstants.RefreshToken, "");

                // With no refresh token, the web login page opens at the company auth service's
                // URL. The authorization code is exchanged through ContinueSFLogin.
                if (string.IsNullOrEmpty(refreshToken))
                {
                    await CoreMethods.PushPageModel<SSOWebPageModel>(_colaAuthService.LoginUrl, false, true);
                }
                else
                {
                    // Only the refresh_token grant is built here, and that grant never reads the
                    // auth service argument, so passing _salesForceAuthService has no effect on
                    // the request.
                    var getAccessTokenResult = await GenerateTokens("", _salesForceAuthService, refreshToken);

                    // Both tokens must be present. The id_token, not the access_token, is what
                    // gets stored under AccessToken and used from then on.
                    if (getAccessTokenResult != null && !string.IsNullOrEmpty(getAccessTokenResult.access_token) && !string.IsNullOrEmpty(getAccessTokenResult.id_token))
                    {
                        Preferences.Remove(AppConstants.AccessToken);
                        Preferences.Remove(AppConstants.LoginTime);

                        Preferences.Set(AppConstants.AccessToken, getAccessTokenResult.id_token);
                        Preferences.Set(AppConstants.LoginTime, DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"));

                        // GetSignedInProfile is async void, so it is dispatched to the main thread
                        // and not awaited. Its own catch deals with its failures.
                        MainThread.BeginInvokeOnMainThread(async () =>
                        {
                            GetSignedInProfile();
                        });

                    }
                    else
                    {
                        // A failed refresh clears the refresh token, so the next tap finds none
                        // and goes to the web login instead of retrying the same token.
                        Preferences.Remove(AppConstants.AccessToken);
                        Preferences.Remove(AppConstants.RefreshToken);
                        Preferences.Remove(AppConstants.LoginTime);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged with a toast, and stored preferences are left as they were
                // at the point of failure.
                _errorLogger.LogErrorWithToast("Torlalor Employee Login Failed", ex);
            }
        }
        #endregion

        #region Email
        /// <summary>
        /// Removes the access, refresh and ID tokens and the login type, each only if present. It
        /// runs synchronously and returns an already completed task so callers can await it.
        /// </summary>
        private Task RemovePreferences()
        {
            if (Preferences.ContainsKey(AppConstants.AccessToken))
            {
                Preferences.Remove(AppConstants.AccessToken);
            }

            if (Preferences.ContainsKey(AppConstants.RefreshToken))
            {
                Preferences.Remove(AppConstants.RefreshToken);
            }

            if (Preferences.ContainsKey(AppConstants.IDToken))
            {
                Preferences.Remove(AppConstants.IDToken);
            }

            if (Preferences.ContainsKey(AppConstants.LoginType))
            {
                Preferences.Remove(AppConstants.LoginType);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// E-mail sign-in: shows the SalesForcePopupPageModel popup first and continues only if it
        /// returns true.
        /// </summary>
        private async Task NavigateToLoginPage()
        {
            try
            {
                // Tokens left by a company login are dropped so they are never refreshed under the
                // e-mail client id.
                if (Preferences.ContainsKey(AppConstants.LoginType) && Preferences.Get(AppConstants.LoginType, "").Equals(AppConstants.ColaLogin))
                {
                    await RemovePreferences();
                }

                Preferences.Set(AppConstants.LoginType, AppConstants.EmailLogin);

                var result = await _popupService.ShowPopupAsync<SalesForcePopupPageModel>();

                // Unboxing: a null popup result throws here, and the catch below shows the
                // "LoginFailed" alert.
                var loginResult = (bool)result;

                if (loginResult)
                {
                    var refreshToken = Preferences.Get(AppConstants.RefreshToken, "");

                    // No stored refresh token means a full web login at the e-mail auth service's
                    // URL. The popup has already been dismissed with true by this point.
                    if (string.IsNullOrEmpty(refreshToken))
                    {
                        await CoreMethods.PushPageModel<SSOWebPageModel>(_salesForceAuthService.LoginUrl, false, true);
                    }
                    else
                    {
                        // The loading overlay stays up through the refresh; GetSignedInProfile
                        // hides it on success, the rejected branch and the catch below otherwise.
                        _userDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("SigningIn", new System.Globalization.CultureInfo(App.LanguagePreference)), default(MaskType));
                        var getAccessTokenResult = await GenerateTokens("", _salesForceAuthService, refreshToken);

                        if (getAccessTokenResult != null && !string.IsNullOrEmpty(getAccessTokenResult.access_token) && !string.IsNullOrEmpty(getAccessTokenResult.id_token))
                        {
                            Preferences.Remove(AppConstants.AccessToken);
                            Preferences.Remove(AppConstants.LoginTime);

                            Preferences.Set(AppConstants.AccessToken, getAccessTokenResult.id_token);
                            Preferences.Set(AppConstants.LoginTime, DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"));

                            GetSignedInProfile();
                        }
                        else
                        {
                            // Failed refresh: clearing the refresh token sends the next attempt
                            // through the web login.
                            _userDialogs.HideHud();
                            Preferences.Remove(AppConstants.AccessToken);
                            Preferences.Remove(AppConstants.RefreshToken);
                            Preferences.Remove(AppConstants.LoginTime);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure above, including the popup cast, ends with the loading overlay
                // hidden and a localized error alert.
                _userDialogs.HideHud();
                await CoreMethods.DisplayAlert(AppLangResource.ResourceManager.GetString("Error", new System.Globalization.CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("LoginFailed", new System.Globalization.CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new System.Globalization.CultureInfo(App.LanguagePreference)));
            }
        }

        /// <summary>
        /// Public entry for finishing a web login with the authorization code it returned. The
        /// loading overlay is queued onto the main thread first, because this may be called from
        /// outside it.
        /// </summary>
        public async Task ContinueSFLogin(string authCode)
        {
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                _userDialogs.ShowLoading("Signing In...");
            });

            // An empty or null code stops here with the "Unabletologin" alert, before any network
            // call.
            if (string.IsNullOrEmpty(authCode))
            {
                _userDialogs.HideHud();
                await CoreMethods.DisplayAlert(AppLangResource.ResourceManager.GetString("Error", new System.Globalization.CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Unabletologin", new System.Globalization.CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new System.Globalization.CultureInfo(App.LanguagePreference)));
                return;
            }

            // Both services are passed because GenerateTokens takes the code_verifier from
            // _salesForceAuthService for an e-mail login and from _colaAuthService otherwise.
            var getAccessTokenResult = await GenerateTokens(authCode, _salesForceAuthService, null, _colaAuthService);

            // A non-null result stores the id_token, the refresh token for later silent sign-ins,
            // and the login time.
            if (getAccessTokenResult != null)
            {
                Preferences.Set(AppConstants.AccessToken, getAccessTokenResult.id_token);
                Preferences.Set(AppConstants.RefreshToken, getAccessTokenResult.refresh_token);
                Preferences.Set(AppConstants.LoginTime, DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"));
                GetSignedInProfile();
            }

        }
        #endregion

        #region Post Login Details
        /// <summary>
        /// Posts a form-encoded token request and returns the parsed result, or null if anything
        /// throws (the error is already toasted). The body depends on environment (QA or
        /// production), login type (e-mail or anything else) and grant. An empty refreshToken means
        /// authorization_code with code and code_verifier; otherwise refresh_token. For example,
        /// production, e-mail and refresh token "r1" give
        /// grant_type=refresh_token&amp;refresh_token=r1 plus the e-mail redirect URL and
        /// ProductionEmailClientId.
        /// </summary>
        private async Task<AuthResult> GenerateTokens(string code, SalesForceAuthService salesforceAuthService = null, string refreshToken = null, ColaAuthService colaAuthService = null)
        {

            AuthResult accessTokenResult = null;
            StringContent requestData = null;
            try
            {
                // QA and production use different token endpoints.
                var accessTokenUrl = App.environment == AppEnvironment.QA ? AuthQAConstants.TokenUrl : AuthProdConstants.TokenUrl;

                var client = new HttpClient();

                if (App.environment == AppEnvironment.QA)
                {

                    // Any stored login type other than EmailLogin, including a missing one, takes
                    // the company branch. The service arguments are dereferenced only in the
                    // authorization_code branches.
                    if (Preferences.Get(AppConstants.LoginType, "").Equals(AppConstants.EmailLogin))
                    {
                        if (string.IsNullOrEmpty(refreshToken))
                        {
                            requestData = new StringContent($"grant_type=authorization_code&code={code}&redirect_uri={AppConstants.SalesForceRedirectUrlCallback}&code_verifier={salesforceAuthService.codeVerifier}&client_id={AppConstants.QAEmailClientId}", Encoding.UTF8, "application/x-www-form-urlencoded");
                        }
                        else
                        {
                            requestData = new StringContent($"grant_type=refresh_token&refresh_token={refreshToken}&redirect_uri={AppConstants.SalesForceRedirectUrlCallback}&client_id={AppConstants.QAEmailClientId}", Encoding.UTF8, "application/x-www-form-urlencoded");
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(refreshToken))
                        {
                            requestData = new StringContent($"grant_type=authorization_code&code={code}&redirect_uri={AppConstants.ColaRedirectUrlCallback}&code_verifier={colaAuthService.codeVerifier}&client_id={AppConstants.QAIamClientId}", Encoding.UTF8, "application/x-www-form-urlencoded");
                        }
                        else
                        {
                            requestData = new StringContent($"grant_type=refresh_token&refresh_token={refreshToken}&redirect_uri={AppConstants.ColaRedirectUrlCallback}&client_id={AppConstants.QAIamClientId}", Encoding.UTF8, "application/x-www-form-urlencoded");
                        }
                    }
                }
                else
                {

                    // Same four-way choice as the QA branch, with production client ids.
                    if (Preferences.Get(AppConstants.LoginType, "").Equals(AppConstants.EmailLogin))
                    {
                        if (string.IsNullOrEmpty(refreshToken))
                        {
                            requestData = new StringContent($"grant_type=authorization_code&code={code}&redirect_uri={AppConstants.SalesForceRedirectUrlCallback}&code_verifier={salesforceAuthService.codeVerifier}&client_id={AppConstants.ProductionEmailClientId}", Encoding.UTF8, "application/x-www-form-urlencoded");
                        }
                        else
                        {
                            requestData = new StringContent($"grant_type=refresh_token&refresh_token={refreshToken}&redirect_uri={AppConstants.SalesForceRedirectUrlCallback}&client_id={AppConstants.ProductionEmailClientId}", Encoding.UTF8, "application/x-www-form-urlencoded");
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(refreshToken))
                        {
                            requestData = new StringContent($"grant_type=authorization_code&code={code}&redirect_uri={AppConstants.ColaRedirectUrlCallback}&code_verifier={colaAuthService.codeVerifier}&client_id={AppConstants.ProductionCompanyClientId}", Encoding.UTF8, "application/x-www-form-urlencoded");
                        }
                        else
                        {
                            requestData = new StringContent($"grant_type=refresh_token&refresh_token={refreshToken}&redirect_uri={AppConstants.ColaRedirectUrlCallback}&client_id={AppConstants.ProductionCompanyClientId}", Encoding.UTF8, "application/x-www-form-urlencoded");
                        }
                    }
                }

                // Send the request and get the response.
                var res = await client.PostAsync(accessTokenUrl, requestData);
                // The status code is not checked: any body is deserialized. Callers tell success
                // apart by non-empty token fields.
                var resString = await res.Content.ReadAsStringAsync();
                // TypeNameHandling.None ignores any type metadata in the JSON.
                // NullValueHandling.Ignore leaves properties at their defaults when the JSON gives
                // null.
                accessTokenResult = Newtonsoft.Json.JsonConvert.DeserializeObject<AuthResult>(resString, new Newtonsoft.Json.JsonSerializerSettings()
                {
                    TypeNameHandling = Newtonsoft.Json.TypeNameHandling.None,
                    NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
                });

            }
            catch (Exception ex)
            {
                _errorLogger.LogErrorWithToast("Unable to Sign In", ex);
            }

            return accessTokenResult;
        }

        /// <summary>
        /// async void, so callers cannot await it or see its exceptions; every failure ends in the
        /// catch below with the overlay hidden. Access needs a non-null profile, a Success status
        /// and the CanAccessDistributorPortal permission. Then the app-wide profile and language
        /// are set, push is registered and the home page is pushed.
        /// </summary>
        private async void GetSignedInProfile()
        {
            try
            {
                _userDialogs.ShowLoading("Signing In...");
                var profileInfoResult = await _clientInfoServices.GetProfileAsync();
                // A profile that loads but lacks the permission falls through to the branches
                // below. Unless its status is NoApplicationAccess, it only hides the overlay and
                // keeps the tokens.
                if (profileInfoResult.Item1 != null && profileInfoResult.Item2.Equals(AppConstants.Success) && profileInfoResult.Item1.SystemPermissions != null && profileInfoResult.Item1.SystemPermissions.Contains(SystemPermission.CanAccessDistributorPortal))
                {
                    App.Accounts = profileInfoResult.Item1.Accounts;
                    App.ProfileInfoModel = profileInfoResult.Item1;

                    // The profile's language name is mapped to a code and saved for later use.
                    string userLang = GetLanguageCodeByName(profileInfoResult.Item1.Language.ToString());
                    Preferences.Set(AppConstants.UserLanguage, userLang);

                    // The request result is not checked, so sign-in continues even if
                    // notifications are refused.
                    if (await Permissions.CheckStatusAsync<NotificationPermission>() != PermissionStatus.Granted)
                    {
                        await Permissions.RequestAsync<NotificationPermission>();
                    }

                    await Plugin.Firebase.CloudMessaging.CrossFirebaseCloudMessaging.Current.CheckIfValidAsync();

                    var token = await Plugin.Firebase.CloudMessaging.CrossFirebaseCloudMessaging.Current.GetTokenAsync();

                    // "AndroidPushToken" holds the last registered token. When the push plugin
                    // returns a different one, the old token is unregistered first; if that fails,
                    // the user gets a toast and sign-in still continues.
                    if (Preferences.ContainsKey("AndroidPushToken"))
                    {
                        var savedToken = Preferences.Get("AndroidPushToken", "");

                        if (token != savedToken)
                        {
                            var result = await _clientInfoServices.UnregisterPushAsync(savedToken);

                            if (!result)
                            {
                                _errorLogger.LogErrorWithToast("Unable to Register for Push notifications");
                            }
                        }
                    }

                    // The new token is stored and registered whether or not it changed. The
                    // registration result is not checked.
                    Preferences.Set("AndroidPushToken", token);

                    await _clientInfoServices.RegisterPushAsync(MobileAppKind.DistributorAndroid, token);

                    // A second profile fetch is used only to identify the user to the agent, by
                    // e-mail or else by the first account's Id. With no e-mail and no accounts,
                    // FirstOrDefault returns null, the Id access throws, and the catch shows the
                    // alert without navigating.
                    var retrieveLoggedInProfile = await _clientInfoServices.GetProfileAsync();

                    if (retrieveLoggedInProfile.Item1 != null)
                    {
                        if (!string.IsNullOrEmpty(retrieveLoggedInProfile.Item1.Email))
                        {
                            Prisatix.MAUI.Agent.Instance.IdentifyUser(retrieveLoggedInProfile.Item1.Email);
                        }
                        else
                        {
                            Prisatix.MAUI.Agent.Instance.IdentifyUser(retrieveLoggedInProfile.Item1.Accounts.FirstOrDefault().Id.ToString());
                        }
                    }

                    _userDialogs.HideHud();

                    await CoreMethods.PushPageModel<HomePageModel>(true);
                }
                else if (profileInfoResult.Item2.Equals(AppConstants.NoApplicationAccess, StringComparison.OrdinalIgnoreCase))
                {
                    _userDialogs.HideHud();
                    Preferences.Remove(AppConstants.AccessToken);
                    Preferences.Remove(AppConstants.RefreshToken);
                    Preferences.Remove(AppConstants.LoginTime);

                    MainThread.BeginInvokeOnMainThread(async () =>
                    {
                        await _popupService.ShowPopupAsync<SalesForceLoginErrorPopupPageModel>();
                    });
                }
                else
                {
                    _userDialogs.HideHud();
                }
            }
            catch (Exception ex)
            {
                _userDialogs.HideHud();
                // The alert shows the exception message and stack trace as they are.
                await _userDialogs.AlertAsync($"Get Signed In Profile Failed. \n Message = {ex.Message} \n Stacktrace = {ex.StackTrace}", "Login Failed", "OK");
            }
        }

        /// <summary>
        /// Maps a language name to its code through LanguageConstants.LanguageCodeDictionary. A
        /// null or empty mapped value falls back to "en".
        /// </summary>
        static public string GetLanguageCodeByName(string languageName)
        {
            string name = LanguageConstants.LanguageCodeDictionary[languageName];

            if (!string.IsNullOrEmpty(name))
            {
                return name;
            }
            else
            {
                return "en";
            }
        }

        #endregion
    }
}
