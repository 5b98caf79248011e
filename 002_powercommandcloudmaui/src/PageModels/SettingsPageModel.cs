/*
 * Backs the settings screen. On Init, LoadSettings fetches the profile, stores it in
 * App.ProfileInfoModel and fills the bindable strings for email, account, language, units, version
 * and release date. Each command wraps one private async method that pushes another page model or
 * signs the user out. The preferred-account command passes the shared App.ProfileInfoModel that
 * LoadSettings last set.
 */
using System.Windows.Input;
using Microsoft.Extensions.Logging;
using CommunityToolkit.Maui.Core;
using Controls.UserDialogs.Maui;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Misc.Constants;
using powercommandcloud_maui.Services.ClientInfoServices;
using powercommandcloud_maui.Services.ServiceModels;
using Prisatix.MAUI;

namespace powercommandcloud_maui.PageModels
{
    public class SettingsPageModel : BasePageModel
    {
        /// <summary>
        /// Backing fields for the bound properties below; each setter raises a change notification
        /// on every assignment, even when the value is unchanged.
        /// </summary>
        private string _userName;
        private string _selectedAccount;
        private string _selectedUOM;
        private string _selectedLanguage;
        private string _appVersion;
        private string _appReleaseDate;
        public string UserName
        {
            get => _userName;
            set
            {
                _userName = value;
                this.RaisePropertyChanged(nameof(UserName));
            }
        }

        public string SelectedAccount
        {
            get => _selectedAccount;
            set
            {
                _selectedAccount = value;
                this.RaisePropertyChanged(nameof(SelectedAccount));
            }
        }

        public string SelectedUOM
        {
            get => _selectedUOM;
            set
            {
                _selectedUOM = value;
                this.RaisePropertyChanged(nameof(SelectedUOM));
            }
        }

        public string SelectedLanguage
        {
            get => _selectedLanguage;
            set
            {
                _selectedLanguage = value;
                this.RaisePropertyChanged(nameof(SelectedLanguage));
            }
        }
        public string AppVersion
        {
            get => _appVersion;
            set
            {
                _appVersion = value;
                this.RaisePropertyChanged(nameof(AppVersion));
            }
        }
        public string AppReleaseDate
        {
            get => _appReleaseDate;
            set
            {
                _appReleaseDate = value;
                this.RaisePropertyChanged(nameof(AppReleaseDate));
            }
        }
        /// <summary>
        /// Each command runs its async method through an async lambda, so an exception outside a
        /// try block is not returned to the caller.
        /// </summary>
        public ICommand OpenPrivacyPolicyPageCommand { get; }
        public ICommand OpenTAndCPageCommand { get; }
        public ICommand PreferredAccountCommand { get; }
        public ICommand LogOutCommand { get; }
        public ICommand PreferredUnitsCommand { get; }

        public SettingsPageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger, IPopupService popupService) : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {

            // Both web commands push the same page model; only the leading true or false argument
            // tells terms and conditions from the privacy policy.
            OpenTAndCPageCommand = new Command(async () => await NavigateToWebPage(true));
            OpenPrivacyPolicyPageCommand = new Command(async () => await NavigateToWebPage(false));
            PreferredAccountCommand = new Command(async () => await NavigateToPreferredAccPage());
            LogOutCommand = new Command(async () => await SignOutUser());
            PreferredUnitsCommand = new Command(async () => await ShowUOMPage());
        }

        /// <summary>
        /// Declared async void so it can await LoadSettings; LoadSettings catches its own
        /// exceptions, so none escape here.
        /// </summary>
        public async override void Init(object initData)
        {
            // The base initialisation runs before the profile is loaded.
            base.Init(initData);
            // Records a Prisatix action for each entry to this page; it is left immediately, so
            // it marks the visit and times nothing.
            var ac = Agent.Instance.EnterAction("App Entered Settings Page");
            ac.ReportValue("App Entered Settings Page", "");
            ac.LeaveAction();
            await LoadSettings();
        }
        /// <summary>
        /// Only the base call runs here, so returning from a pushed page does not reload the
        /// settings.
        /// </summary>
        public override void ReverseInit(object returnedData)
        {
            base.ReverseInit(returnedData);
        }

        private async Task ShowUOMPage()
        {
            await this.CoreMethods.PushPageModel<UnitOfMeasurePageModel>(true);
        }

        private async Task SignOutUser()
        {
            try
            {
                // All three stored sign-in values are removed before navigation. If PopToRoot
                // throws, they stay removed and the empty catch hides the error.
                Preferences.Remove(AppConstants.AccessToken);
                Preferences.Remove(AppConstants.RefreshToken);
                Preferences.Remove(AppConstants.LoginTime);
                await this.CoreMethods.PopToRoot(true);
            }
            catch (Exception)
            {

            }
        }
        private async Task NavigateToPreferredAccPage()
        {
            // Passes the profile object LoadSettings stored, so it is null until a load has
            // succeeded at least once.
            await this.CoreMethods.PushPageModel<PreferredAccountPageModel>(App.ProfileInfoModel, false, true);
        }
        public async Task LoadSettings()
        {
            try
            {
                // Only Item1 of the returned tuple is used; it replaces the app-wide profile that
                // other pages read.
                var response = await _profileServices.GetProfileAsync();
                App.ProfileInfoModel = response.Item1;
                // The release date comes from App, while the version string comes from the
                // platform's app info.
                AppReleaseDate = App.AppReleaseDate;
                AppVersion = AppInfo.Current.VersionString;
                UserName = App.ProfileInfoModel.Email;
                // The shown name is taken from the account whose Id equals the profile's
                // SelectedAccount value.
                SelectedAccount = App.ProfileInfoModel.Accounts.Where(x => x.Id == App.ProfileInfoModel.SelectedAccount).FirstOrDefault().Name;
                SelectedLanguage = App.ProfileInfoModel.Language.ToString();
                // UseMetric is nullable; a profile with no value for it shows imperial. The label
                // is read in App.LanguagePreference's culture, not the thread culture.
                SelectedUOM = App.ProfileInfoModel.UseMetric == true ? AppLanguages.AppLangResource.ResourceManager.GetString("UnitOfMeasure_Metric", new System.Globalization.CultureInfo(App.LanguagePreference)) : AppLanguages.AppLangResource.ResourceManager.GetString("UnitOfMeasure_Imperial", new System.Globalization.CultureInfo(App.LanguagePreference));
            }
            catch (Exception e)
            {
                // Any loading indicator is hidden before the error toast is shown, so a failed
                // load does not leave it on screen.
                _userDialogs.HideHud();
                _errorLogger.LogErrorWithToast("Unable to Load Settings Page", e);
            }
        }


        private async Task NavigateToWebPage(bool isTermsAndConditions)
        {
            if (isTermsAndConditions)
            {
                // Pushes the web view with true, meaning terms and conditions; the two trailing
                // arguments match the privacy-policy call.
                await this.CoreMethods.PushPageModel<TorlalorWebViewPageModel>(true, false, true);

            }
            else
            {
                await this.CoreMethods.PushPageModel<TorlalorWebViewPageModel>(false, false, true);

            }
        }
    }
}
