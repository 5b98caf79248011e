/*
 * Builds the list of accounts a user can pick as preferred, from App.ProfileInfoModel.Accounts,
 * and saves the choice back to the profile service. Init splits the accounts into those whose
 * ManagingAccountId renders as an empty string and those that have one. It then fills
 * PreferredAccountCollection either as one flat, name-sorted list with the current selection
 * first, or as top-level accounts each carrying their child accounts as SubSites. It raises one of
 * two visibility flags to match the shape it built. The selection methods share one sequence:
 * confirm, fetch the profile, set SelectedAccount, save, then update App state and leave the page.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using powercommandcloud_maui.AppLanguages;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Misc.Constants;
using powercommandcloud_maui.Misc.Extensions;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.Services.ClientInfoServices;
using CommunityToolkit.Maui.Core;
using Controls.UserDialogs.Maui;
using System.Collections.ObjectModel;
using Prisatix.MAUI;
using Microsoft.Maui.Controls;

namespace powercommandcloud_maui.PageModels
{

    public class PreferredAccountPageModel : BasePageModel
    {

        private List<ObservableGroupCollection<string, PreferredAccountModel>> _prefAccountMainSites;
        /// <summary>
        /// Holds either the flat list of every account or only the top-level accounts with children
        /// in SubSites, depending on which branch of Init ran.
        /// </summary>
        private ObservableCollection<AppAccountInfoModel> _preferredAccountCollection;
        /// <summary>
        /// Both flags start false; Init sets at most one of them to true and nothing here sets
        /// either back to false.
        /// </summary>
        private bool _preferredAccountCollectionVisible=false;
        private bool _preferredAccountWithOutChildCollectionVisible = false;

        public List<ObservableGroupCollection<string, PreferredAccountModel>> PrefAccountMainSites
        {
            get { return _prefAccountMainSites; }
            set
            {
                _prefAccountMainSites = value;
                RaisePropertyChanged(nameof(PrefAccountMainSites));
            }
        }

        public ObservableCollection<AppAccountInfoModel> PreferredAccountCollection
        {
            get { return _preferredAccountCollection; }
            set
            {
                _preferredAccountCollection = value;
                RaisePropertyChanged(nameof(PreferredAccountCollection));
            }
        }
        public bool PreferredAccountCollectionVisible
        {
            get { return _preferredAccountCollectionVisible; }
            set
            {
                _preferredAccountCollectionVisible = value;
                RaisePropertyChanged(nameof(PreferredAccountCollectionVisible));
            }
        }
        public bool PreferredAccountWithOutChildCollectionVisible
        {
            get { return _preferredAccountWithOutChildCollectionVisible; }
            set
            {
                _preferredAccountWithOutChildCollectionVisible = value;
                RaisePropertyChanged(nameof(PreferredAccountWithOutChildCollectionVisible));
            }
        }

        public ICommand ClosePreferredAccountPage { get; }

        public PreferredAccountPageModel(
            IClientInfoServices clientInfoServices,
            IUserDialogs userDialogs,
            ErrorLogger errorLogger,
            IPopupService popupService) : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {

            // ClosePAPage is async void, so the command returns before the pop has finished.
            ClosePreferredAccountPage = new Command(async () =>
            {
                ClosePAPage();
            });
            // Starts as an empty list so the property is not null after construction.
            PrefAccountMainSites = new List<ObservableGroupCollection<string, PreferredAccountModel>>();
        }

        private async void ClosePAPage()
        {
            // Pops this page and passes the string "Refresh" as the pop's data.
            await CoreMethods.PopPageModel("Refresh");
        }
        public override async void Init(object initData)
        {
            try
            {
                base.Init(initData);
                // Reports page entry to Prisatix as a single action that is closed straight away.
                var action =Agent.Instance.EnterAction("App Entered Preferred Account Page");
                action.ReportValue("App Entered Preferred Account Page", "");
                action.LeaveAction();
                // The loading text is looked up in the culture from App.LanguagePreference; the
                // overlay stays up until HideHud runs, either at the end of the try block or in
                // the catch.
                UserDialogService.ShowLoading(AppLangResource.ResourceManager.GetString("LoadingAccounts", new CultureInfo(App.LanguagePreference)), MaskType.Black);
                // Holds the overlay for a fixed two seconds before any list is built.
                await Task.Delay(2000);
                // Top-level accounts are those whose ManagingAccountId.ToString() is empty. Each
                // one is wrapped in an anonymous object, which is why the later loop reads
                // i.managingAcc. The query is deferred, so it is run again each time it is
                // enumerated.
                var collection = from managingAcc in App.ProfileInfoModel.Accounts
                                 orderby managingAcc.Name
                                 where string.IsNullOrEmpty(managingAcc.ManagingAccountId.ToString())
                                 select new { managingAcc };

                // Accounts that have a managing account, sorted by name; also deferred and re-run
                // on each enumeration.
                var secondCollection = from managingAcc in App.ProfileInfoModel.Accounts
                                       orderby managingAcc.Name
                                       where !string.IsNullOrEmpty(managingAcc.ManagingAccountId.ToString())
                                       select managingAcc;



                // No top-level accounts at all: every account is shown in one flat list instead of
                // a grouped one.
                if (collection != null && !collection.Any())
                {
                    var items = new List<AppAccountInfoModel>();
                    PreferredAccountWithOutChildCollectionVisible = true;
                    PreferredAccountCollection = new ObservableCollection<AppAccountInfoModel>();
                    var Accs = App.ProfileInfoModel.Accounts.OrderBy(p => p.Name);
                    // FirstOrDefault gives null when no account Id equals the profile's
                    // SelectedAccount. The comparison below then tests against a null Id.
                    var selectedAccData = Accs.Select(a => a).Where(a => a.Id == App.ProfileInfoModel.SelectedAccount).FirstOrDefault();
                    foreach (var p in Accs)
                    {
                        var infoModel = new AppAccountInfoModel();
                        infoModel.Id = p.Id;
                        infoModel.DistributorName = p.Name;
                        infoModel.Description = p.Description;
                        infoModel.Organization = p.Organization;
                        infoModel.PhoneNumber = p.PhoneNumber;
                        infoModel.Email = p.Email;
                        infoModel.CommandsEnabled = p.CommandsEnabled;
                        infoModel.ManagingAccountId = p.ManagingAccountId;
                        infoModel.AccountType = p.AccountType;
                        // Only the row for the currently selected account gets the checkmark image
                        // name and IsSelectedAcc set to true.
                        if (p.Id == selectedAccData?.Id)
                        {
                            infoModel.SelectedAcc = "bluecheckmark.png";
                            infoModel.IsSelectedAcc = true;
                        }
                        else
                        {
                            infoModel.SelectedAcc = string.Empty;
                            infoModel.IsSelectedAcc = false;
                        }
                        items.Add(infoModel);
                       
                    }
                    // OrderByDescending is a stable sort, so the selected row moves to the top and
                    // the others keep their name order. Example: accounts B, A and C with C
                    // selected are sorted to A, B, C, and then come out as C, A, B.
                    PreferredAccountCollection = new ObservableCollection<AppAccountInfoModel>(items.OrderByDescending(item =>item.IsSelectedAcc));
                }
                else if (collection != null && !secondCollection.Any())
                {
                    var items = new List<AppAccountInfoModel>();
                    PreferredAccountWithOutChildCollectionVisible = true;
                    PreferredAccountCollection = new ObservableCollection<AppAccountInfoModel>();
                    var Accs = App.ProfileInfoModel.Accounts.OrderBy(p => p.Name);
                    var selectedAccData = Accs.Select(a => a).Where(a => a.Id == App.ProfileInfoModel.SelectedAccount).FirstOrDefault();
                    foreach (var a in Accs)
                    {
                        var infoModel = new AppAccountInfoModel();
                        infoModel.Id = a.Id;
                        infoModel.DistributorName = a.Name;
                        infoModel.Description = a.Description;
                        infoModel.Organization = a.Organization;
                        infoModel.PhoneNumber = a.PhoneNumber;
                        infoModel.Email = a.Email;
                        infoModel.CommandsEnabled = a.CommandsEnabled;
                        infoModel.ManagingAccountId = a.ManagingAccountId;
                        infoModel.AccountType = a.AccountType;
                        if (a.Id == selectedAccData?.Id)
                        {
                            infoModel.SelectedAcc = "bluecheckmark.png";
                            infoModel.IsSelectedAcc = true;
                        }
                        else
                        {
                            infoModel.SelectedAcc = string.Empty;
                            infoModel.IsSelectedAcc = false;
                        }
                        items.Add(infoModel);
                    }
                    PreferredAccountCollection = new ObservableCollection<AppAccountInfoModel>(items.OrderByDescending(item => item.IsSelectedAcc));
                }
                else
                {
                    // Both kinds exist: only the top-level accounts become rows, and each row
                    // collects its children.
                    PreferredAccountCollectionVisible = true;
                    PreferredAccountCollection = new ObservableCollection<AppAccountInfoModel>();
                    foreach (var i in collection)
                    {
                        var infoModel = new AppAccountInfoModel();
                        infoModel.Id = i.managingAcc.Id;
                        infoModel.DistributorName = i.managingAcc.Name;
                        infoModel.Description = i.managingAcc.Description;
                        infoModel.Organization = i.managingAcc.Organization;
                        infoModel.PhoneNumber = i.managingAcc.PhoneNumber;
                        infoModel.Email = i.managingAcc.Email;
                        infoModel.CommandsEnabled = i.managingAcc.CommandsEnabled;
                        infoModel.ManagingAccountId = i.managingAcc.ManagingAccountId;
                        infoModel.AccountType = i.managingAcc.AccountType;
                        // Only rows built in this grouped branch are marked true; flat-list rows
                        // keep the default value.
                        infoModel.isDisTributor = true;
                        infoModel.SubSites = new List<AppSubSites>();
                        // Re-runs the deferred child query for each top-level row, so children
                        // arrive in name order. A child is listed only under the row whose Id
                        // equals its ManagingAccountId. Example: if row A has Id 1, child X with
                        // ManagingAccountId 1 goes under A, and X is not a row of its own.
                        foreach (var x in secondCollection.Where(x => x.ManagingAccountId==infoModel.Id).ToList())
                        {
                            var subSite = new AppSubSites();
                            subSite.Id = x.Id;
                            subSite.SiteName = x.Name;
                            subSite.Description = x.Description;
                            subSite.Organization = x.Organization;
                            subSite.PhoneNumber = x.PhoneNumber;
                            subSite.Email = x.Email;
                            subSite.CommandsEnabled = x.CommandsEnabled;
                            subSite.ManagingAccountId = x.ManagingAccountId;
                            subSite.AccountType = x.AccountType;
                            infoModel.SubSites.Add(subSite);
                        }
                        PreferredAccountCollection.Add(infoModel);
                    }
                }
                // Hides the loading overlay once the collection is complete.
                UserDialogService.HideHud();
            }
            catch(Exception ex)
            {
                // Any exception is dropped after the overlay is hidden. The collection and flags
                // stay as far as Init had got.
                UserDialogService.HideHud();
            }

        }
        /// <summary>
        /// Only forwards to the base; data returned from a later page is not used here.
        /// </summary>
        public override void ReverseInit(object returnedData)
        {
            base.ReverseInit(returnedData);
        }
        /// <summary>
        /// Does nothing for a null argument. Otherwise it asks for confirmation with localized
        /// title, message and button texts, and stops if the user cancels.
        /// </summary>
        public async Task SelectedAccount(AppSubSites selectedAccount)
        {
            if (selectedAccount != null)
            {
                if (await UserDialogService.ConfirmAsync(AppLangResource.ResourceManager.GetString("Change_Preferred_Account", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Confirmation", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Cancel", new CultureInfo(App.LanguagePreference))))
                {
                    // Fetches a fresh profile from the service rather than editing
                    // App.ProfileInfoModel. Only selectedAccount.Id is copied into it.
                    var profile = await _clientInfoServices.GetProfileAsync();
                    // Continues only when a profile came back and its status equals
                    // AppConstants.Success; otherwise it stops without any message.
                    if (profile.Item1 != null && profile.Item2.Equals(AppConstants.Success))
                    {
                        profile.Item1.SelectedAccount = selectedAccount.Id;
                        // Local state changes only after the save returns true: App.Reload is set,
                        // App.ProfileInfoModel is replaced with the saved profile, and this page
                        // is removed from navigation. A failed save leaves everything as it was.
                        if (await _clientInfoServices.PutProfileAsync(profile.Item1))
                        {
                            App.Reload = true;
                            App.ProfileInfoModel = profile.Item1;
                            CoreMethods.RemoveFromNavigation();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same confirm, fetch, set, save and update sequence as the AppSubSites overload, but
        /// takes an AppAccountInfoModel row. As there, only the row's Id is used.
        /// </summary>
        public async Task SelectedDistributorAccount(AppAccountInfoModel selectedAccount)
        {
            if (selectedAccount != null)
            {
                if (await UserDialogService.ConfirmAsync(AppLangResource.ResourceManager.GetString("Change_Preferred_Account", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Confirmation", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Cancel", new CultureInfo(App.LanguagePreference))))
                {
                    var profile = await _clientInfoServices.GetProfileAsync();
                    if (profile.Item1 != null && profile.Item2.Equals(AppConstants.Success))
                    {
                        profile.Item1.SelectedAccount = selectedAccount.Id;
                        if (await _clientInfoServices.PutProfileAsync(profile.Item1))
                        {
                            App.Reload = true;
                            App.ProfileInfoModel = profile.Item1;
                            CoreMethods.RemoveFromNavigation();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Overload for AppAccountInfoModel whose body matches SelectedDistributorAccount. Which of
        /// the two runs depends only on which one the caller invokes.
        /// </summary>
        public async Task SelectedAccount(AppAccountInfoModel selectedAccount)
        {
            if (selectedAccount != null)
            {
                if (await UserDialogService.ConfirmAsync(AppLangResource.ResourceManager.GetString("Change_Preferred_Account", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Confirmation", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Cancel", new CultureInfo(App.LanguagePreference))))
                {
                    var profile = await _clientInfoServices.GetProfileAsync();
                    if (profile.Item1 != null && profile.Item2.Equals(AppConstants.Success))
                    {
                        profile.Item1.SelectedAccount = selectedAccount.Id;
                        if (await _clientInfoServices.PutProfileAsync(profile.Item1))
                        {
                            App.Reload = true;
                            App.ProfileInfoModel = profile.Item1;
                            CoreMethods.RemoveFromNavigation();
                        }
                    }
                }
            }
        }
    }
}
