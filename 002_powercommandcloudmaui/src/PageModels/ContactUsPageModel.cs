/*
 * Each time Init runs it records the visit with the monitoring agent. It then fetches the managing
 * account from the client service and copies its name, city and state, phone and email into bound
 * properties. The dialer and mail commands read those properties at tap time and do nothing while
 * a value is empty. Tapping before the fetch finishes, or after it fails, therefore opens nothing.
 */
using System.Globalization;
using System.Windows.Input;
using CommunityToolkit.Maui.Core;
using Controls.UserDialogs.Maui;
using Prisatix.MAUI;
using powercommandcloud_maui.AppLanguages;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Services.ClientInfoServices;

namespace powercommandcloud_maui.PageModels
{
    /// <summary>
    /// Shows the distributor that manages the user's accounts, and opens the dialer or mail for it.
    /// </summary>
    public class ContactUsPageModel : BasePageModel
    {
        string _distributorName = string.Empty;
        string _distributorLocation = string.Empty;
        string _distributorPhoneNumber = string.Empty;
        string _distributorEmail = string.Empty;

        public string DistributorName
        {
            get { return _distributorName; }
            set
            {
                _distributorName = value;
                RaisePropertyChanged(nameof(DistributorName));
            }
        }

        public string DistributorLocation
        {
            get { return _distributorLocation; }
            set
            {
                _distributorLocation = value;
                RaisePropertyChanged(nameof(DistributorLocation));
            }
        }

        public string DistributorPhoneNumber
        {
            get { return _distributorPhoneNumber; }
            set
            {
                _distributorPhoneNumber = value;
                RaisePropertyChanged(nameof(DistributorPhoneNumber));
            }
        }

        public string DistributorEmail
        {
            get { return _distributorEmail; }
            set
            {
                _distributorEmail = value;
                RaisePropertyChanged(nameof(DistributorEmail));
            }
        }

        public ICommand OpenPhonePad { get; }
        public ICommand OpenEmail { get; }

        public ContactUsPageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger, IPopupService popupService) : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {
            OpenPhonePad = new Command(() =>
            {
                if (!string.IsNullOrEmpty(DistributorPhoneNumber))
                    PhoneDialer.Default.Open(DistributorPhoneNumber);
            });
            OpenEmail = new Command(async () =>
            {
                if (!string.IsNullOrEmpty(DistributorEmail))
                    await Email.Default.ComposeAsync(new EmailMessage { To = new List<string> { DistributorEmail } });
            });
        }

        /// <summary>
        /// async void override: FreshMvvm does not await it, so the page shows before the data
        /// arrives and the fields fill in later.
        /// </summary>
        public override async void Init(object initData)
        {
            base.Init(initData);
            // The action is entered and left at once with an empty value, marking the page visit
            // as a single event.
            var action = Agent.Instance.EnterAction("App Entered Contact Us Page");
            action.ReportValue("App Entered Contact Us Page", "");
            action.LeaveAction();

            try
            {
                _userDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("LoadingData", new CultureInfo(App.LanguagePreference)));
                var account = await _clientInfoServices.GetManagingAccountAsync();
                // A null account leaves the four fields at their previous values, which are empty
                // on first load.
                if (account != null)
                {
                    DistributorName = account.Name;
                    // Empty parts are dropped before joining: City "Springfield" and State "IL"
                    // give "Springfield, IL", a missing state gives "Springfield", and both
                    // missing give "".
                    DistributorLocation = account.Address == null ? string.Empty : string.Join(", ", new[] { account.Address.City, account.Address.State }.Where(x => !string.IsNullOrEmpty(x)));
                    DistributorPhoneNumber = account.PhoneNumber;
                    DistributorEmail = account.Email;
                }
                // Hidden here and in the catch, so the loading dialog does not stay up after a
                // failure.
                _userDialogs.HideHud();
            }
            catch (Exception ex)
            {
                _userDialogs.HideHud();
                _errorLogger.LogErrorWithToast("Unable to get Distributor Details", ex);
            }
        }
    }
}
