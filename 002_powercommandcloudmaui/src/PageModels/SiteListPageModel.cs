/*
 * Lists sites across the user's accounts, keeping only those with the status the page was opened
 * for, grouped by account name. Init takes a SiteStatusCollectionModel as navigation data.
 * LoadSites copies its icon and label, shows a loading overlay and fetches all site status info,
 * and RefreshScreen repeats the fetch when the refresh command runs. Both hand a non-null response
 * to GetSiteAccounts, which builds one AllSitesCollectionModel per site and filters them by the
 * label. It then sorts and groups them, hides the overlay and stamps LastRefreshTime. Setting
 * SelectedSite pushes the single site details page.
 */
using CommunityToolkit.Maui.Core;
using Prisatix.MAUI;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Misc.Enums;
using powercommandcloud_maui.Misc.Extensions;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.Services.ClientInfoServices;
using powercommandcloud_maui.Services.ServiceModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using AppLangResource = powercommandcloud_maui.AppLanguages.AppLangResource;

namespace powercommandcloud_maui.PageModels
{
    public class SiteListPageModel : BasePageModel
    {
        public string SiteStatusIcon
        {
            get { return _siteStatusIcon; }
            set
            {
                _siteStatusIcon = value;
                RaisePropertyChanged(nameof(SiteStatusIcon));
            }
        }
        public string SiteStatusLabel
        {
            get { return _siteStatusLabel; }
            set
            {
                _siteStatusLabel = value;
                RaisePropertyChanged(nameof(SiteStatusLabel));
            }
        }
        /// <summary>
        /// Bound grouped source in which each group key is an account name; GetSiteAccounts
        /// replaces the whole list after each load that matches a status.
        /// </summary>
        public List<ObservableGroupCollection<string, AllSitesCollectionModel>> SiteStatusListSource
        {
            get { return _siteStatusListSource; }
            set
            {
                _siteStatusListSource = value;
                RaisePropertyChanged(nameof(SiteStatusListSource));
            }
        }

        /// <summary>
        /// Setting a non-null site navigates at once, each time it is set, even to the same site
        /// again; setting null only raises the change.
        /// </summary>
        public AllSitesCollectionModel SelectedSite
        {
            get { return _selectedSite; }
            set
            {
                _selectedSite = value;
                RaisePropertyChanged(nameof(SelectedSite));
                if (SelectedSite != null)
                {
                    NavigateToSingleSitePage(SelectedSite);
                }
            }
        }

        public SiteStatusCollectionModel Model
        {
            get { return _model; }
            set
            {
                _model = value;
                RaisePropertyChanged(nameof(Model));
            }
        }
        public ICommand RefreshButtonCommand { private set; get; }
        private string _siteStatusIcon = string.Empty;
        private string _siteStatusLabel = string.Empty;
        List<ObservableGroupCollection<string, AllSitesCollectionModel>> _siteStatusListSource;
        AllSitesCollectionModel _selectedSite;
        SiteStatusCollectionModel _model;
        public SiteListPageModel(IClientInfoServices clientInfoServices, Controls.UserDialogs.Maui.IUserDialogs userDialogs, ErrorLogger errorLogger, IPopupService popupService) : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {
            SiteStatusListSource = new List<ObservableGroupCollection<string, AllSitesCollectionModel>>();
            // RefreshScreen is async void and is called without awaiting, so the command returns
            // before the fetch finishes.
            RefreshButtonCommand = new Command(async () =>
            {
                RefreshScreen();
            });
        }

        public override async void Init(object initData)
        {
            try
            {
                base.Init(initData);
                var action = Agent.Instance.EnterAction("App Entered Site List Page");
                action.ReportValue("App Entered Site List Page","");
                action.LeaveAction();

                // The as cast leaves Model null when initData is another type, and LoadSites reads
                // Model's icon and label directly.
                Model = initData as SiteStatusCollectionModel;
            }
            catch (Exception)
            {
                userDialogs.HideHud();
            }
        }
        /// <summary>
        /// Reads the status icon and label from Model rather than from its parameter; a failure
        /// hides the loading overlay.
        /// </summary>
        public async void LoadSites(SiteStatusCollectionModel model)
        {
            try
            {
                SiteStatusIcon = Model.SiteStatusIcon;
                SiteStatusLabel = Model.SiteStatusLabel;

                userDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("LoadingSites", new System.Globalization.CultureInfo(App.LanguagePreference)));

                List<SiteStatusInfoModel> response = await _clientInfoServices.GetAllAsync();

                // With a null response GetSiteAccounts is skipped and the overlay is hidden here.
                if (response != null)
                {
                    GetSiteAccounts(response);
                }
                else
                {
                    userDialogs.HideHud();
                }
            }
            catch (Exception ex)
            {
                userDialogs.HideHud();
                Console.WriteLine(ex);
            }
        }
        public override void ReverseInit(object returnedData)
        {
            base.ReverseInit(returnedData);
        }

        /// <summary>
        /// Unlike LoadSites, this does not reread the icon and label, so the filter uses the label
        /// LoadSites last set. Before that the label is empty and no branch in GetSiteAccounts
        /// matches.
        /// </summary>
        async void RefreshScreen()
        {
            try
            {
                userDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("LoadingSites", new System.Globalization.CultureInfo(App.LanguagePreference)));
                // Empties the current list in place without going through the setter; the filtered
                // list is assigned later in GetSiteAccounts.
                SiteStatusListSource.Clear();
                List<SiteStatusInfoModel> response = await _clientInfoServices.GetAllAsync();

                if (response != null)
                {
                    GetSiteAccounts(response);
                }
                else
                {
                    userDialogs.HideHud();
                }
            }
            catch (Exception ex)
            {
                userDialogs.HideHud();
                Console.WriteLine(ex);
            }
        }
        /// <summary>
        /// Awaits nothing, so it runs to the end synchronously inside its caller. It hides the
        /// overlay its callers showed.
        /// </summary>
        async void GetSiteAccounts(List<SiteStatusInfoModel> response)
        {
            List<AllSitesCollectionModel> siteListFetchedFromService = new List<AllSitesCollectionModel>();

            // Flattens the sites of every returned entry into one sequence.
            foreach (var site in response.SelectMany(x => x.Sites))
            {
                AllSitesCollectionModel model = new AllSitesCollectionModel();
                // Each site's AccountId must exist in App.Accounts, since First throws when none
                // matches.
                model.AccountName = App.Accounts.Where(x => x.Id == site.AccountId).First().Name;
                model.AccountId = site.AccountId;
                model.SiteId = site.Id;
                // The address is built in five steps. Line1, Line2 and City each start a new line,
                // while State and ZipCode follow a comma, and a missing part becomes the localized
                // NotAvailable text on a new line. For example, Line1 "A", an empty Line2, City
                // "B", State "C" and an empty ZipCode give "A\nNA\nB,C\nNA", where NA is the
                // NotAvailable text.
                model.Address = (!string.IsNullOrEmpty(site.Address.Line1)) ? site.Address.Line1 : AppLangResource.ResourceManager.GetString("NotAvailable", new System.Globalization.CultureInfo(App.LanguagePreference));
                model.Address = (!string.IsNullOrEmpty(site.Address.Line2)) ? model.Address + "\n" + site.Address.Line2 : model.Address + "\n" + AppLangResource.ResourceManager.GetString("NotAvailable", new System.Globalization.CultureInfo(App.LanguagePreference));
                model.Address = (!string.IsNullOrEmpty(site.Address.City)) ? model.Address + "\n" + site.Address.City : model.Address + "\n" + AppLangResource.ResourceManager.GetString("NotAvailable", new System.Globalization.CultureInfo(App.LanguagePreference));
                model.Address = (!string.IsNullOrEmpty(site.Address.State)) ? model.Address + "," + site.Address.State : model.Address + "\n" + AppLangResource.ResourceManager.GetString("NotAvailable", new System.Globalization.CultureInfo(App.LanguagePreference));
                model.Address = (!string.IsNullOrEmpty(site.Address.ZipCode)) ? model.Address + "," + site.Address.ZipCode : model.Address + "\n" + AppLangResource.ResourceManager.GetString("NotAvailable", new System.Globalization.CultureInfo(App.LanguagePreference));

                model.Latitude = site.Address.Latitude;
                model.Longitude = site.Address.Longitude;
                model.SiteName = site.Name;
                model.Status = site.Status;
                // Statuses other than these four leave SiteStatus unset.
                if (model.Status == OperationalStatus.Offline)
                    model.SiteStatus = "offlinestatusicon.png";
                if (model.Status == OperationalStatus.Warning)
                    model.SiteStatus = "warningstatusicon.png";
                if (model.Status == OperationalStatus.Fault)
                    model.SiteStatus = "faultshutdownicon.png";
                if (model.Status == OperationalStatus.Normal)
                    model.SiteStatus = "nofaultstatusicon.png";
                siteListFetchedFromService.Add(model);
            }
            // The label is compared case-insensitively with localized status names, so it must be
            // in the language of App.LanguagePreference. A label that matches none of the four
            // leaves SiteStatusListSource unchanged.
            if (SiteStatusLabel.Equals(AppLangResource.ResourceManager.GetString("Normal", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))
            {
                // OrderBy is a stable sort, so the second OrderBy by AccountName keeps the
                // SiteName order within each account. GroupBy keeps that order, which gives groups
                // in account order with the sites inside sorted by name.
                SiteStatusListSource = siteListFetchedFromService.Where(x => x.Status == OperationalStatus.Normal).OrderBy(x => x.SiteName).OrderBy(x => x.AccountName).GroupBy(x => x.AccountName).Select(x => new ObservableGroupCollection<string, AllSitesCollectionModel>(x)).ToList();
            }
            else if (SiteStatusLabel.Equals(AppLangResource.ResourceManager.GetString("Offline", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))
                SiteStatusListSource = siteListFetchedFromService.Where(x => x.Status == OperationalStatus.Offline).OrderBy(x => x.SiteName).OrderBy(x => x.AccountName).GroupBy(x => x.AccountName).Select(x => new ObservableGroupCollection<string, AllSitesCollectionModel>(x)).ToList();
            else if (SiteStatusLabel.Equals(AppLangResource.ResourceManager.GetString("Warning", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))
                SiteStatusListSource = siteListFetchedFromService.Where(x => x.Status == OperationalStatus.Warning).OrderBy(x => x.SiteName).OrderBy(x => x.AccountName).GroupBy(x => x.AccountName).Select(x => new ObservableGroupCollection<string, AllSitesCollectionModel>(x)).ToList();
            else if (SiteStatusLabel.Equals(AppLangResource.ResourceManager.GetString("gensetstatus_Fault", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))
                SiteStatusListSource = siteListFetchedFromService.Where(x => x.Status == OperationalStatus.Fault).OrderBy(x => x.SiteName).OrderBy(x => x.AccountName).GroupBy(x => x.AccountName).Select(x => new ObservableGroupCollection<string, AllSitesCollectionModel>(x)).ToList();
            // The overlay is hidden on every path through this method, including when no label
            // matches.
            userDialogs.HideHud();
            // Uses local time, appended straight after the Updated_at text with no separator added
            // here.
            LastRefreshTime = AppLangResource.ResourceManager.GetString("Updated_at", new System.Globalization.CultureInfo(App.LanguagePreference)) + DateTime.Now.ToLongTimeString();
        }
        async void NavigateToSingleSitePage(AllSitesCollectionModel selectedSite)
        {
            // The selected model becomes the init data of the pushed page.
            await CoreMethods.PushPageModel<SingleSiteDetailsPageModel>(selectedSite);
        }

    }
}
