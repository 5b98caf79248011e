/*
 * Shows one site's details and acts as the hub to its events, assets and sensors pages. Init takes
 * the site passed in as navigation data and stores it in CurrentSelectedSite. LoadSiteDetails,
 * which the refresh command reaches through RefreshScreen, then does three things: it checks the
 * site's assets for an arrow unit, fills the name, status and address properties (copying several
 * into App-level fields), and builds the localized menu. Picking a menu row sets
 * SingleSiteSelectedItem, whose setter pushes the matching page with the site ID as a string.
 * OpenMap opens the device map at the site's coordinates.
 */
using System;
using Microsoft.Maui.Controls;
using System.Windows.Input;
using CommunityToolkit.Maui.Core;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Misc;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.Services.ClientInfoServices;
using System.Collections.ObjectModel;
using System.Linq;
using powercommandcloud_maui.Pages;
using System.Threading.Tasks;
using Controls.UserDialogs.Maui;
using Microsoft.Maui.Devices.Sensors;
using powercommandcloud_maui.Misc.Enums;

namespace powercommandcloud_maui.PageModels
{
	public class SingleSiteDetailsPageModel : BasePageModel
	{


		/// <summary>
		/// Site handed over in Init. LoadSiteDetails, NavigateToMap and NavigateToMenuPage all read
		/// it, and a null value sends LoadSiteDetails to its error alert.
		/// </summary>
		AllSitesCollectionModel _currentSelectedSite;

		public AllSitesCollectionModel CurrentSelectedSite
		{
			get { return _currentSelectedSite; }
			set
			{

				_currentSelectedSite = value;
				RaisePropertyChanged("SelectedSite");
			}
		}

		string _accountName;

		public string AccountName
		{
			get { return _accountName; }
			set
			{
				_accountName = value;
				RaisePropertyChanged(() => AccountName);
			}
		}

		string _selectedSiteName;

		public string SelectedSiteName
		{
			get { return _selectedSiteName; }
			set
			{
				_selectedSiteName = value;
				RaisePropertyChanged(() => SelectedSiteName);
				// Only non-empty names reach App.SelectedSiteName, so setting null or an empty
				// string leaves the app-wide name at its previous value.
				if (!string.IsNullOrEmpty(SelectedSiteName))
				{
					App.SelectedSiteName = SelectedSiteName;
				}
			}
		}

		string _siteStatusImageIcon = string.Empty;

		public string SiteStatusImageIcon
		{
			get { return _siteStatusImageIcon; }
			set
			{
				_siteStatusImageIcon = value;
				RaisePropertyChanged(() => SiteStatusImageIcon);
			}
		}

		string _selectedSiteAddress1 = string.Empty;

		public string SelectedSiteAddress1
		{
			get { return _selectedSiteAddress1; }
			set
			{
				_selectedSiteAddress1 = value;
				RaisePropertyChanged(() => SelectedSiteAddress1);
			}
		}

		string _selectedSiteAddress2 = string.Empty;

		public string SelectedSiteAddress2
		{
			get { return _selectedSiteAddress2; }
			set
			{
				_selectedSiteAddress2 = value;
				RaisePropertyChanged(() => SelectedSiteAddress2);
			}
		}

		string _selectedSiteAddress3 = string.Empty;

		public string SelectedSiteAddress3
		{
			get { return _selectedSiteAddress3; }
			set
			{
				_selectedSiteAddress3 = value;
				RaisePropertyChanged(() => SelectedSiteAddress3);
			}
		}

		string _siteStatusLabel = string.Empty;

		public string SiteStatusLabel
		{
			get { return _siteStatusLabel; }
			set
			{
				_siteStatusLabel = value;
				RaisePropertyChanged(() => SiteStatusLabel);
			}
		}

		/// <summary>
		/// Menu rows are localized resource strings; NavigateToMenuPage compares the selected row
		/// against the same resources to pick a page.
		/// </summary>
		ObservableCollection<string> _siteMenuCollection;

		public ObservableCollection<string> SiteMenuCollection
		{
			get { return _siteMenuCollection; }
			set
			{
				_siteMenuCollection = value;
				RaisePropertyChanged(() => SiteMenuCollection);
			}
		}

        /// <summary>
        /// gets or sets the selected Site menu items in CollecttionView model
        /// </summary>
        string _singleSiteSelectedItem;

		public string SingleSiteSelectedItem
		{
			get { return _singleSiteSelectedItem; }
			set
			{
				_singleSiteSelectedItem = value;
				RaisePropertyChanged(() => SingleSiteSelectedItem);
                    // Any non-null selection navigates at once; a null value, such as a cleared
                    // selection, only raises the change.
                    if (SingleSiteSelectedItem != null)
                    {
                        NavigateToMenuPage(SingleSiteSelectedItem);
                    }
			}
		}
		public ICommand OpenMap { get; }

        public ICommand RefreshButtonCommand { get; }

		#region - Constructor -

		public SingleSiteDetailsPageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger, IPopupService popupService) : base(
			clientInfoServices, userDialogs, errorLogger, popupService)
		{
			// The map command ignores its parameter and awaits NavigateToMap.
			OpenMap = new Command(async obj =>
			{
				await NavigateToMap();
			});


			// Created here so LoadSiteDetails can read Count and clear it on the first load
			// without a null check.
			SiteMenuCollection = new ObservableCollection<string>();

            RefreshButtonCommand = new Command(async () =>
			{
				// Reloading goes through RefreshScreen, which calls LoadSiteDetails with the
				// stored site.
				RefreshScreen();
			});
			
		}


		#endregion



		#region - INIT METHOD -

		public override async void Init(object initData)
		{
			base.Init(initData);

            // Enters, reports and leaves one named action on the agent instance each time the page
            // is initialised.
            var rootAction = Prisatix.MAUI.Agent.Instance.EnterAction("App Entered Single Site Details Page");
            rootAction.ReportValue("App Entered Single Site Details Page", "");
            rootAction.LeaveAction();

            try
			{
                // The as cast gives null rather than throwing when initData is not an
                // AllSitesCollectionModel, so such data reaches LoadSiteDetails as a null site and
                // shows the error alert there.
                CurrentSelectedSite = initData as AllSitesCollectionModel;
			}
			catch (Exception)
			{
				await CoreMethods.DisplayAlert(AppLanguages.AppLangResource.ResourceManager.GetString("Exception", new System.Globalization.CultureInfo(App.LanguagePreference)),
											   AppLanguages.AppLangResource.ResourceManager.GetString("ExceptionwhenloadingsiteDetails", new System.Globalization.CultureInfo(App.LanguagePreference)),
											   AppLanguages.AppLangResource.ResourceManager.GetString("OK", new System.Globalization.CultureInfo(App.LanguagePreference)));
			}
		}

		/// <summary>
		/// Reverse init method will call when existing page pop up and come back to the first page
		/// </summary>
		/// <param name="returnedData">Returned data.</param>
		public override void ReverseInit(object returnedData)
		{
			base.ReverseInit(returnedData);
		}

		#endregion

		#region - BIND DATA METHOD -

        /// <summary>
        /// Rebuilds all displayed site data from CurrentSelectedSite in three cases: a site with an
        /// arrow unit, a site without one, and no site, which only shows a localized error alert.
        /// </summary>
        public async void LoadSiteDetails(AllSitesCollectionModel currentSelectedSite)
		{
            // Clearing first keeps a refresh from appending a second copy of the menu rows.
            if (SiteMenuCollection.Count > 0)
			{
				SiteMenuCollection.Clear();
			}
			bool isArrow = false;
			if(CurrentSelectedSite != null)
			{
				// The asset lookup runs before the loading dialog is shown; a null or empty asset
				// list leaves isArrow false.
				var res = await _clientInfoServices.GetAssetsAsync(CurrentSelectedSite.SiteId);
				if (res != null && res.Count > 0)
				{

					// Example: a list of three assets where one has Kind ArrowUnit yields one
					// match, so both isArrow and App.isArrow become true.
					var arrowvalue = res.Where(x => x.Kind == AssetKind.ArrowUnit);
					if (arrowvalue != null && arrowvalue.Count() > 0)
					{
						isArrow = true;
						App.isArrow = true;
					}
				}
			}
			if (CurrentSelectedSite != null && !isArrow)
			{
                // The loading text, like every displayed string here, comes from the resources in
                // the culture named by App.LanguagePreference.
                _usrDialog.ShowLoading(AppLanguages.AppLangResource.ResourceManager.GetString("LoadingSiteDetails", new System.Globalization.CultureInfo(App.LanguagePreference)));

				

				AccountName = CurrentSelectedSite.AccountName;
				SelectedSiteName = CurrentSelectedSite.SiteName;
				App.SelectedAccountName = SelectedSiteName;
				SiteStatusImageIcon = CurrentSelectedSite.SiteStatus;
                
                // Address lines are separated by newlines; an address with two newline characters
                // splits into three parts and fills all three address properties.
                string[] AccountAddress = CurrentSelectedSite.Address.Split('\n');

				if (AccountAddress.Length == 3)
				{
                    
					SelectedSiteAddress1 = AccountAddress[0];					
				
					// If the middle part equals the localized NotAvailable text, ignoring case,
					// Address2 becomes empty. Parts A, NotAvailable, C then give an app-wide
					// address of A, an empty line, then C.
					SelectedSiteAddress2 = AccountAddress[1].Equals(AppLanguages.AppLangResource.ResourceManager.GetString("NotAvailable", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase) ? "" :AccountAddress[1];					
					
					SelectedSiteAddress3 = AccountAddress[2];
					App.SelectedAccountAddress = SelectedSiteAddress1 + "\n" + SelectedSiteAddress2 + "\n" + SelectedSiteAddress3;

                }
                else
                {
					// With any count other than three, only the first two parts are used, so an
					// address with four lines shows two; this branch reads index 1 and so needs at
					// least one newline.
					SelectedSiteAddress1 = AccountAddress[0];

					SelectedSiteAddress2 = AccountAddress[1];
					App.SelectedAccountAddress = SelectedSiteAddress1 + "\n" + SelectedSiteAddress2;
				}
				// The status label uses Status.ToString(), while SiteStatusImageIcon takes the
				// SiteStatus string directly.
				SiteStatusLabel = CurrentSelectedSite.Status.ToString();
				// Three rows in the order events, assets, sensors; the sensors row is the one
				// NavigateToMenuPage reaches through its final else.
				SiteMenuCollection.Add(AppLanguages.AppLangResource.ResourceManager.GetString("GenSets_Events", new System.Globalization.CultureInfo(App.LanguagePreference)));
				SiteMenuCollection.Add(AppLanguages.AppLangResource.ResourceManager.GetString("SingleSiteAssets_Assets", new System.Globalization.CultureInfo(App.LanguagePreference)));
                SiteMenuCollection.Add(AppLanguages.AppLangResource.ResourceManager.GetString("SingleSiteAssets_Sensors", new System.Globalization.CultureInfo(App.LanguagePreference)));
				// LastRefreshTime is inherited; it becomes the localized Updated_at text followed
				// directly by the device's local time in long format.
				LastRefreshTime = AppLanguages.AppLangResource.ResourceManager.GetString("Updated_at", new System.Globalization.CultureInfo(App.LanguagePreference)) + DateTime.Now.ToLongTimeString();

                _usrDialog.HideHud();
				GetSiteDetails(CurrentSelectedSite);
			}
			else if(CurrentSelectedSite != null && isArrow )
			{
				// Same steps as the branch above, apart from the menu.
				_usrDialog.ShowLoading(AppLanguages.AppLangResource.ResourceManager.GetString("LoadingSiteDetails", new System.Globalization.CultureInfo(App.LanguagePreference)));



				AccountName = CurrentSelectedSite.AccountName;
				SelectedSiteName = CurrentSelectedSite.SiteName;
				App.SelectedAccountName = SelectedSiteName;
				SiteStatusImageIcon = CurrentSelectedSite.SiteStatus;

				string[] AccountAddress = CurrentSelectedSite.Address.Split('\n');

				if (AccountAddress.Length == 3)
				{

					SelectedSiteAddress1 = AccountAddress[0];

					SelectedSiteAddress2 = AccountAddress[1].Equals(AppLanguages.AppLangResource.ResourceManager.GetString("NotAvailable", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase) ? "" : AccountAddress[1];

					SelectedSiteAddress3 = AccountAddress[2];
					App.SelectedAccountAddress = SelectedSiteAddress1 + "\n" + SelectedSiteAddress2 + "\n" + SelectedSiteAddress3;

				}
				else
				{
					SelectedSiteAddress1 = AccountAddress[0];

					SelectedSiteAddress2 = AccountAddress[1];
					App.SelectedAccountAddress = SelectedSiteAddress1 + "\n" + SelectedSiteAddress2;
				}
				SiteStatusLabel = CurrentSelectedSite.Status.ToString();
				SiteMenuCollection.Add(AppLanguages.AppLangResource.ResourceManager.GetString("GenSets_Events", new System.Globalization.CultureInfo(App.LanguagePreference)));
				// Only events and assets are offered here, so a site with an arrow unit has no
				// menu route to the sensors page.
				SiteMenuCollection.Add(AppLanguages.AppLangResource.ResourceManager.GetString("SingleSiteAssets_Assets", new System.Globalization.CultureInfo(App.LanguagePreference)));
				LastRefreshTime = AppLanguages.AppLangResource.ResourceManager.GetString("Updated_at", new System.Globalization.CultureInfo(App.LanguagePreference)) + DateTime.Now.ToLongTimeString();

				_usrDialog.HideHud();
				GetSiteDetails(CurrentSelectedSite);
			}
			else
			{
				// Reached only when CurrentSelectedSite is null; no fields or menu rows are set,
				// so the cleared menu stays empty.
				await CoreMethods.DisplayAlert(AppLanguages.AppLangResource.ResourceManager.GetString("Error", new System.Globalization.CultureInfo(App.LanguagePreference)),
												  AppLanguages.AppLangResource.ResourceManager.GetString("ErrorwhenloadingSiteDetails", new System.Globalization.CultureInfo(App.LanguagePreference)),
												  AppLanguages.AppLangResource.ResourceManager.GetString("OK", new System.Globalization.CultureInfo(App.LanguagePreference)));
            }


			


		}
        #endregion

		#region - EVENT METHODS AND NAVIGATION -

		/// <summary>
		/// Refreshs the screen.
		/// </summary>
		async void RefreshScreen()
		{
			
			
				// Reloads from CurrentSelectedSite, so a refresh shows the same site that Init
				// stored.
				LoadSiteDetails(CurrentSelectedSite);
			
		}

		async Task NavigateToMap()
		{
			
			// Latitude and Longitude are cast to double for the Location, and the default map app
			// is opened at that point.
			var location = new Location((double)CurrentSelectedSite.Latitude,(double)CurrentSelectedSite.Longitude);
			await Microsoft.Maui.ApplicationModel.Map.Default.OpenAsync(location);


		}

        /// <summary>
        /// Navigates to menu page based on Page selection
        /// </summary>
        /// <param name="singleSiteSelectedItem">Single site selected item.</param>
		async void NavigateToMenuPage(string singleSiteSelectedItem)
		{
			// Rows are matched by culture-aware, case-insensitive comparison with the same
			// resource strings LoadSiteDetails added, so both must use the same
			// App.LanguagePreference. The site ID goes as a string, which the events and sensors
			// pages turn back into a Guid with Guid.Parse.
			if (singleSiteSelectedItem.Equals(AppLanguages.AppLangResource.ResourceManager.GetString("GenSets_Events", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.CurrentCultureIgnoreCase))
			{
				await this.CoreMethods.PushPageModel<SingleSiteEventsPageModel>(CurrentSelectedSite.SiteId.ToString(),false,true);
			}
			else if (singleSiteSelectedItem.Equals(AppLanguages.AppLangResource.ResourceManager.GetString("SingleSiteAssets_Assets", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.CurrentCultureIgnoreCase))
			{
				await this.CoreMethods.PushPageModel<SingleSiteAssetPageModel>(CurrentSelectedSite.SiteId.ToString(),false,true);
			}
			else
			{
				// Any row that is neither events nor assets, including the sensors row, opens the
				// sensors page.
				await this.CoreMethods.PushPageModel<SingleSiteSensorsPageModel>(CurrentSelectedSite.SiteId.ToString(), false, true);
			}
		}
        #endregion

		#region - METHODS AND LOGIC SECTIONS -
        void GetSiteDetails(AllSitesCollectionModel currentSelectedSite)
		{
        }

		#endregion
	}
}
