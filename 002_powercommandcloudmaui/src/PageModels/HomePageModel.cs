/*
 * Backs the home page by fetching every account's sites through the client info service and
 * turning one response into two views: four status tiles with counts, and an alphabetical site
 * list grouped by account name. Init reports an analytics action and then calls LoadData. LoadData
 * first checks that the profile has a selected account; if it does not, it shows an alert and
 * pushes the preferred account page. ReverseInit runs Init again when a pushed page returns, and
 * RefreshScreen repeats the fetch and rebuild. Selecting a tile or a site through the bound
 * properties pushes the matching page, and the tab commands swap colours and visibility between
 * the two views.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Input;
using CommunityToolkit.Maui.Core;
using Controls.UserDialogs.Maui;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Misc.Enums;
using powercommandcloud_maui.Misc.Extensions;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.Services.ClientInfoServices;
using powercommandcloud_maui.Services.ServiceModels;

namespace powercommandcloud_maui.PageModels
{
    public class HomePageModel : BasePageModel
    {
        /// <summary>
        /// The flag lets StartRefreshTimer keep a single timer alive; _startTime marks when that
        /// timer began and bounds its lifetime.
        /// </summary>
        bool _isTimerRunning;
        DateTime _startTime;
        private string _appVersion = string.Empty;
        /// <summary>
        /// Starts true, and the two colour fields below start with the status tab highlighted, so
        /// the status tiles are the first view shown.
        /// </summary>
        private bool _siteStatusCollectionVisible = true;
        private bool _allSiteStatusCollectionVisible;
        private ObservableCollection<SiteStatusCollectionModel> _siteStatusCollection;
        /// <summary>
        /// Each group holds one account's sites. GetAllSiteStatusInformation replaces this whole
        /// list through the property setter rather than editing it, because a plain List raises no
        /// change of its own.
        /// </summary>
        private List<ObservableGroupCollection<string, AllSitesCollectionModel>> _allSiteStatusCollection;
        private bool _noInternetConectionLabelStack;
        private Color _siteStatusTabSelected = Color.FromArgb("#022E6D");
        private Color _allSitesTabSelected = Color.FromArgb("#000000");
        private SiteStatusCollectionModel? _siteStatusSelected;
        private AllSitesCollectionModel? _selectedSite;

        public string AppVersion
        {
            get => _appVersion;
            set
            {
                _appVersion = value;
                RaisePropertyChanged(nameof(AppVersion));
            }
        }
        public bool SiteStatusCollectionVisible
        {
            get => _siteStatusCollectionVisible;
            set
            {
                _siteStatusCollectionVisible = value;
                RaisePropertyChanged(nameof(SiteStatusCollectionVisible));
            }
        }

        public bool AllSiteStatusCollectionVisible
        {
            get => _allSiteStatusCollectionVisible;
            set
            {
                _allSiteStatusCollectionVisible = value;
                RaisePropertyChanged(nameof(AllSiteStatusCollectionVisible));
            }
        }

        public ObservableCollection<SiteStatusCollectionModel> SiteStatusCollection
        {
            get => _siteStatusCollection;
            set
            {
                _siteStatusCollection = value;
                RaisePropertyChanged(nameof(SiteStatusCollection));
            }
        }

        public List<ObservableGroupCollection<string, AllSitesCollectionModel>> AllSiteStatusCollection
        {
            get => _allSiteStatusCollection;
            set
            {
                _allSiteStatusCollection = value;
                RaisePropertyChanged(nameof(AllSiteStatusCollection));
            }
        }

        public bool NoInternetConectionLabelStack
        {
            get => _noInternetConectionLabelStack;
            set
            {
                _noInternetConectionLabelStack = value;
                RaisePropertyChanged(nameof(NoInternetConectionLabelStack));
            }
        }

        public Color SiteStatusTabSelected
        {
            get => _siteStatusTabSelected;
            set
            {
                _siteStatusTabSelected = value;
                RaisePropertyChanged(nameof(SiteStatusTabSelected));
            }
        }

        public Color AllSitesTabSelected
        {
            get => _allSitesTabSelected;
            set
            {
                _allSitesTabSelected = value;
                RaisePropertyChanged(nameof(AllSitesTabSelected));
            }
        }

        /// <summary>
        /// Bound to the tile list's selection. A non-null value runs NavigateToSiteList, which sets
        /// this back to null afterwards; that null assignment only raises the change.
        /// </summary>
        public SiteStatusCollectionModel? SiteStatusSelected
        {
            get => _siteStatusSelected;
            set
            {
                _siteStatusSelected = value;
                RaisePropertyChanged(nameof(SiteStatusSelected));
                if (SiteStatusSelected != null)
                {
                    NavigateToSiteList(SiteStatusSelected);
                }
            }
        }

        public AllSitesCollectionModel SelectedSite
        {
            get => _selectedSite;
            set
            {
                _selectedSite = value;
                RaisePropertyChanged(nameof(SelectedSite));
                // Any non-null assignment opens the details page. The page clears the list's
                // selection when it disappears, so picking the same site again opens it again.
                if (SelectedSite != null)
                {
                    NavigateToSingleSitePage(SelectedSite);
                }
            }
        }
        #region Command

        public ICommand SiteStatusTabVisible { get; }
        public ICommand AllSitesTabVisible { get; }
        public ICommand RefreshButtonCommand { get; }
        #endregion

        #region PageModel
        /// <summary>
        /// Both collections start empty, so bindings never see null before the first fetch
        /// completes. Each command wraps a synchronous method in an async lambda with nothing
        /// awaited.
        /// </summary>
        public HomePageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger, IPopupService popupService) : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {
            SiteStatusCollection = new ObservableCollection<SiteStatusCollectionModel>();
            AllSiteStatusCollection = new List<ObservableGroupCollection<string, AllSitesCollectionModel>>();

            SiteStatusTabVisible = new Command(async () =>
            {
                ShowSiteStatusCollection();
            });

            AllSitesTabVisible = new Command(async () =>
            {
                ShowAllSiteStatusCollection();
            });

            RefreshButtonCommand = new Command(async () =>
            {
                RefreshScreen();
            });

        }

        /// <summary>
        /// Failures in base.Init, the analytics report, or LoadData before its first await land in
        /// this catch. LoadData is not awaited, so it catches its own later failures.
        /// </summary>
        public async override void Init(object initData)
        {
            try
            {
                base.Init(initData);

                // Each visit or return to the page reports one "App Entered Home Page" action to
                // Prisatix.
                Prisatix.MAUI.IRootAction action = Prisatix.MAUI.Agent.Instance.EnterAction("App Entered Home Page");
                action.ReportValue("App Entered Home Page", "");
                action.LeaveAction();

                LoadData();
            }
            catch (Exception ex)
            {
                _userDialogs.HideHud();
                _errorLogger.LogErrorWithAlert("HomePage - Init", ex);
            }
        }


        /// <summary>
        /// Shows a loading overlay, fetches once and fills both views from the same response, then
        /// sets LastRefreshTime to the localized prefix plus the current long time. It does not
        /// clear the collections first: GetSiteStatusInformation clears the tiles itself, and
        /// GetAllSiteStatusInformation replaces the grouped list.
        /// </summary>
        public async void LoadData()
        {
            try
            {
                // This is false only when a profile exists whose SelectedAccount is null; with no
                // profile at all, loading goes ahead.
                bool IsAccountSelected = await CheckforPreferredAccount();
                if (IsAccountSelected)
                {
                    _userDialogs.ShowLoading(AppLanguages.AppLangResource.ResourceManager.GetString("LoadingSiteinformation", new System.Globalization.CultureInfo(App.LanguagePreference)));
                    var response = await _clientInfoServices.GetAllAsync();
                    GetSiteStatusInformation(response);
                    GetAllSiteStatusInformation(response);
                    LastRefreshTime = AppLanguages.AppLangResource.ResourceManager.GetString("Updated_at", new System.Globalization.CultureInfo(App.LanguagePreference)) + DateTime.Now.ToLongTimeString();
                    _userDialogs.HideHud();
                }
                else
                {
                    // No selected account: after the alert, the current profile is passed to the
                    // preferred account page. On return, ReverseInit runs Init, which checks
                    // again.
                    await CoreMethods.DisplayAlert(AppLanguages.AppLangResource.ResourceManager.GetString("Error", new System.Globalization.CultureInfo(App.LanguagePreference)), AppLanguages.AppLangResource.ResourceManager.GetString("No_Preferred_Selected", new System.Globalization.CultureInfo(App.LanguagePreference)), AppLanguages.AppLangResource.ResourceManager.GetString("OK", new System.Globalization.CultureInfo(App.LanguagePreference)));

                    await CoreMethods.PushPageModel<PreferredAccountPageModel>(App.ProfileInfoModel,false,true);
                }
            }
            catch (Exception ex)
            {
                // Hides the overlay so that a failed fetch or a failed rebuild does not leave it
                // on screen.
                _userDialogs.HideHud();
                _errorLogger.LogErrorWithAlert("HomePage - LoadData", ex);
            }
        }

        public override void ReverseInit(object returnedData)
        {
            base.ReverseInit(returnedData);
            // Returning from a pushed page runs Init again, which reports the Prisatix action and
            // reloads the data.
            Init(returnedData);
        }

        /// <summary>
        /// The tapped site model itself is the init data for the details page.
        /// </summary>
        private async void NavigateToSingleSitePage(AllSitesCollectionModel? selectedSite)
        {
            await CoreMethods.PushPageModel<SingleSiteDetailsPageModel>(selectedSite,false,true);
        }
        #endregion
        /// <summary>
        /// Refreshes every 30 seconds until 120 seconds have passed since the start. At that point
        /// the callback clears the flag and returns false, which stops the timer, and a later call
        /// can start a new one. The ticks near 30, 60 and 90 seconds refresh; the tick near 120
        /// stops without refreshing.
        /// </summary>
        private void StartRefreshTimer()
        {
            if (!_isTimerRunning)
            {
                _startTime = DateTime.Now;

                Device.StartTimer(TimeSpan.FromSeconds(30), () =>
                {
                    if ((DateTime.Now - _startTime).TotalSeconds >= 120)
                    {
                        _isTimerRunning = false;

                        return false;
                    }
                    RefreshScreen();
                    return true;
                });
                // The flag is set right after scheduling. The first callback cannot run for 30
                // seconds, so it cannot clear the flag before this line sets it.
                _isTimerRunning = true;
            }
        }
        private async void NavigateToSiteList(SiteStatusCollectionModel? siteStatusSelected)
        {
            // Navigation depends on the tile's count text. A tile that GetSiteStatusInformation
            // built as "(0)" shows the no-site alert instead of the list page.
            if (siteStatusSelected.SiteStatusCountLabel != "(0)")
            {
                await CoreMethods.PushPageModel<SiteListPageModel>(SiteStatusSelected, false, true);
            }
            else
            {
                await CoreMethods.DisplayAlert(AppLanguages.AppLangResource.ResourceManager.GetString("Error", new System.Globalization.CultureInfo(App.LanguagePreference)), AppLanguages.AppLangResource.ResourceManager.GetString("NoSitewithselectedStatusExists", new System.Globalization.CultureInfo(App.LanguagePreference)), AppLanguages.AppLangResource.ResourceManager.GetString("OK", new System.Globalization.CultureInfo(App.LanguagePreference)));
            }
            //Clear the SiteStatusSelected to allow users to interact with the list again.
            SiteStatusSelected = null;
        }

        /// <summary>
        /// Returns true when there is no profile or when the profile has a selected account. As a
        /// side effect, a selected account's Name, found by matching Id in the profile's Accounts,
        /// is stored in App.PreferredAccountName. Nothing is awaited, so the task is already
        /// complete when it returns.
        /// </summary>
        private async Task<bool> CheckforPreferredAccount()
        {
            bool IsAccountSelected = true;
            if (App.ProfileInfoModel != null)
            {
                if (App.ProfileInfoModel.SelectedAccount != null)
                {
                    App.PreferredAccountName = App.ProfileInfoModel.Accounts
                                          .Where(managingAcc => !string.IsNullOrEmpty(managingAcc.Id.ToString())
                                                              && App.ProfileInfoModel.SelectedAccount == managingAcc.Id)
                                          .Select(managingAcc => new { managingAcc.Name }).FirstOrDefault().Name;
                }
            }
            // The result depends only on whether SelectedAccount is null. The name lookup above
            // does not affect it.
            if (App.ProfileInfoModel != null)
            {
                if (App.ProfileInfoModel.SelectedAccount == null)
                {
                    IsAccountSelected = false;
                    return IsAccountSelected;
                }
            }
            return IsAccountSelected;

        }

        /// <summary>
        /// Does the same fetch and rebuild as LoadData, but clears both collections first and skips
        /// the preferred account check. The refresh command and StartRefreshTimer both call it.
        /// </summary>
        private async void RefreshScreen()
        {
            try
            {
                _userDialogs.ShowLoading(AppLanguages.AppLangResource.ResourceManager.GetString("LoadingSiteinformation", new System.Globalization.CultureInfo(App.LanguagePreference)));
                var response = await _clientInfoServices.GetAllAsync();
                SiteStatusCollection.Clear();
                AllSiteStatusCollection.Clear();
                GetSiteStatusInformation(response);
                GetAllSiteStatusInformation(response);
                LastRefreshTime = AppLanguages.AppLangResource.ResourceManager.GetString("Updated_at", new System.Globalization.CultureInfo(App.LanguagePreference)) + DateTime.Now.ToLongTimeString();
                _userDialogs.HideHud();
            }
            catch (Exception ex)
            {
                _userDialogs.HideHud();
                _errorLogger.LogErrorWithAlert("HomePage - RefreshScreen", ex);

            }
        }

        /// <summary>
        /// The selected tab gets the blue and the other gets black, then the visible list swaps.
        /// ShowSiteStatusCollection does the reverse.
        /// </summary>
        private void ShowAllSiteStatusCollection()
        {


            SiteStatusTabSelected = Color.FromArgb("#000000");
            AllSitesTabSelected = Color.FromArgb("#022E6D");
            SiteStatusCollectionVisible = false;
            AllSiteStatusCollectionVisible = true;
        }

        private void ShowSiteStatusCollection()
        {


            SiteStatusTabSelected = Color.FromArgb("#022E6D");
            AllSitesTabSelected = Color.FromArgb("000000");
            // The visibility changes are queued on the main thread, so they take effect after the
            // colour changes above have already been raised.
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                SiteStatusCollectionVisible = true;
                AllSiteStatusCollectionVisible = false;
            });
        }

        /// <summary>
        /// Flattens the sites of every response entry into one display model each. Each model
        /// carries the account name, ids, a multi-line address, coordinates, name, status and a
        /// status icon file. The list is then sorted by site name and grouped by account name.
        /// </summary>
        private void GetAllSiteStatusInformation(List<SiteStatusInfoModel> response)
        {

            List<AllSitesCollectionModel> allSitesCollection = new List<AllSitesCollectionModel>();
            foreach (var site in response.SelectMany(x => x.Sites))
            {
                AllSitesCollectionModel allSiteStatus = new AllSitesCollectionModel();
                // First() throws if a site's AccountId has no match in App.Accounts. Both
                // RefreshScreen and LoadData catch and log that.
                allSiteStatus.AccountName = App.Accounts.Where(x => x.Id == site.AccountId).First().Name;
                allSiteStatus.AccountId = site.AccountId;
                allSiteStatus.SiteId = site.Id;
                // The address is built in steps: Line1 or the localized not-available text, then a
                // newline plus Line2 (or just a newline), then City on a new line, then State and
                // ZipCode after commas. For Line1 "L1", an empty Line2, City "C", State "S" and
                // ZipCode "Z", this gives "L1\n\nC,S,Z". An empty State instead appends a newline
                // and the not-available text.
                allSiteStatus.Address = !string.IsNullOrEmpty(site.Address.Line1) ? site.Address.Line1 : AppLanguages.AppLangResource.ResourceManager.GetString("NotAvailable", new System.Globalization.CultureInfo(App.LanguagePreference));
                allSiteStatus.Address = !string.IsNullOrEmpty(site.Address.Line2) && site.Address.Line2 != AppLanguages.AppLangResource.ResourceManager.GetString("NotAvailable", new System.Globalization.CultureInfo(App.LanguagePreference)) ? allSiteStatus.Address + "\n" + site.Address.Line2 : allSiteStatus.Address + "\n";
                allSiteStatus.Address = !string.IsNullOrEmpty(site.Address.City) ? allSiteStatus.Address + "\n" + site.Address.City : allSiteStatus.Address + "\n" + AppLanguages.AppLangResource.ResourceManager.GetString("NotAvailable", new System.Globalization.CultureInfo(App.LanguagePreference));
                allSiteStatus.Address = !string.IsNullOrEmpty(site.Address.State) ? allSiteStatus.Address + "," + site.Address.State : allSiteStatus.Address + "\n" + AppLanguages.AppLangResource.ResourceManager.GetString("NotAvailable", new System.Globalization.CultureInfo(App.LanguagePreference));
                allSiteStatus.Address = !string.IsNullOrEmpty(site.Address.ZipCode) ? allSiteStatus.Address + "," + site.Address.ZipCode : allSiteStatus.Address + "\n" + AppLanguages.AppLangResource.ResourceManager.GetString("NotAvailable", new System.Globalization.CultureInfo(App.LanguagePreference));
                allSiteStatus.Latitude = site.Address.Latitude;
                allSiteStatus.Longitude = site.Address.Longitude;
                allSiteStatus.SiteName = site.Name;
                allSiteStatus.Status = site.Status;
                // Each of the four named statuses maps to its own icon file. Unknown and any other
                // value fall through to the unknown icon.
                if (allSiteStatus.Status == OperationalStatus.Offline)
                {
                    allSiteStatus.SiteStatus = "offlinestatusicon.png";

                }
                else if (allSiteStatus.Status == OperationalStatus.Warning)
                {
                    allSiteStatus.SiteStatus = "warningstatusicon.png";
                }
                else if (allSiteStatus.Status == OperationalStatus.Fault)
                {
                    allSiteStatus.SiteStatus = "faultshutdownicon.png";
                }
                else if (allSiteStatus.Status == OperationalStatus.Normal)
                {
                    allSiteStatus.SiteStatus = "nofaultstatusicon.png";
                }
                else
                {
                    allSiteStatus.SiteStatus = "unknownstatusicon.png";
                }
                allSitesCollection.Add(allSiteStatus);

            }
            // GroupBy keeps the sorted order inside each group, and it orders the groups by where
            // their first site appears. Take sites B (account X), A (account Y) and C (account X).
            // They sort to A, B, C and group as Y:[A] then X:[B, C].
            AllSiteStatusCollection =  (from x in allSitesCollection
                                       orderby x.SiteName
                                       group x by x.AccountName into grp
                                       select new ObservableGroupCollection<string, AllSitesCollectionModel>(grp)).ToList();

        }
        /// <summary>
        /// Builds the four summary tiles from site counts taken across every response entry. Each
        /// count walks the flattened site list again.
        /// </summary>
        private void GetSiteStatusInformation(List<SiteStatusInfoModel> response)
        {
            // Clearing here keeps the tiles from doubling when LoadData rebuilds without clearing
            // first.
            if (SiteStatusCollection.Count > 0)
            {
                SiteStatusCollection.Clear();
            }
            // A null or empty response leaves no tiles at all.
            if (response != null && response.Count > 0)
            {
                var sitesInFaultStatus = response.SelectMany(x => x.Sites).Where(x => x.Status == OperationalStatus.Fault).Count();
                ;
                var sitesInWarningStatus = response.SelectMany(x => x.Sites).Where(x => x.Status == OperationalStatus.Warning).Count();
                ;
                var sitesInNormalStatus = response.SelectMany(x => x.Sites).Where(x => x.Status == OperationalStatus.Normal).Count();
                ;

                var sitesInOfflineStatus = response.SelectMany(x => x.Sites).Where(x => x.Status == OperationalStatus.Offline).Count();
                ;

                var sitesInUnknownStatus = response.SelectMany(x => x.Sites).Where(x => x.Status == OperationalStatus.Unknown).Count();
                ;

                // Unknown sites are counted on the Offline tile. For example, 2 Offline and 1
                // Unknown show "(3)" there.
                sitesInOfflineStatus = sitesInOfflineStatus + sitesInUnknownStatus;
                // The tiles are always added in the order Fault, Warning, Normal, Offline. Each
                // count is written as "(n)", which is the exact text NavigateToSiteList compares
                // with "(0)".
                SiteStatusCollection.Add(new SiteStatusCollectionModel() { SiteStatusIcon = "faultshutdownicon.png", SiteStatusLabel = AppLanguages.AppLangResource.ResourceManager.GetString("gensetstatus_Fault", new System.Globalization.CultureInfo(App.LanguagePreference)), SiteStatusCountLabel = "(" + sitesInFaultStatus + ")" });
                SiteStatusCollection.Add(new SiteStatusCollectionModel() { SiteStatusIcon = "warningstatusicon.png", SiteStatusLabel = AppLanguages.AppLangResource.ResourceManager.GetString("Warning", new System.Globalization.CultureInfo(App.LanguagePreference)), SiteStatusCountLabel = "(" + sitesInWarningStatus + ")" });
                SiteStatusCollection.Add(new SiteStatusCollectionModel() { SiteStatusIcon = "nofaultstatusicon.png", SiteStatusLabel = AppLanguages.AppLangResource.ResourceManager.GetString("Normal", new System.Globalization.CultureInfo(App.LanguagePreference)), SiteStatusCountLabel = "(" + sitesInNormalStatus + ")" });
                SiteStatusCollection.Add(new SiteStatusCollectionModel() { SiteStatusIcon = "offlinestatusicon.png", SiteStatusLabel = AppLanguages.AppLangResource.ResourceManager.GetString("Offline", new System.Globalization.CultureInfo(App.LanguagePreference)), SiteStatusCountLabel = "(" + sitesInOfflineStatus + ")" });

            }
        }
    }
}
