/*
 * Holds the account name the menu shows. Nothing fills it on its own: a caller invokes
 * LoadAccount, which copies App.PreferredAccountName and turns null into an empty string.
 */
using CommunityToolkit.Maui.Core;
using Controls.UserDialogs.Maui;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Services.ClientInfoServices;

namespace powercommandcloud_maui.PageModels
{
    /// <summary>
    /// The menu shows the preferred account the dashboard found.
    /// </summary>
    public class MenuPageModel : BasePageModel
    {
        string _accountName = string.Empty;

        public string AccountName
        {
            get { return _accountName; }
            set
            {
                _accountName = value;
                RaisePropertyChanged(nameof(AccountName));
            }
        }

        public MenuPageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger, IPopupService popupService) : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {
        }

        public void LoadAccount()
        {
            // Reads the value at call time, so a later change shows only after another call.
            AccountName = App.PreferredAccountName ?? string.Empty;
        }
    }
}
