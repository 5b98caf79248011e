/*
 * Backs a page that lists one site's assets. It takes a site ID as navigation data, loads that
 * site's assets through the client info service, gives each asset a thumbnail, fault and
 * running-status images and localized labels, and publishes them in an observable list for
 * binding. In this class, loading runs from the refresh command into GetSiteAssetsList, while Init
 * only records the site ID, so the ID has to be set before a refresh loads the right site.
 * Transfer switches and master controls get their running status by matching flags parsed from a
 * comma-separated telemetry value against a fixed 16-row table. Setting SelectedSiteAsset to a
 * non-null asset opens the detail page model for that asset.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Controls.UserDialogs.Maui;
using CommunityToolkit.Maui.Core;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using powercommandcloud_maui.AppLanguages;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Misc.Enums;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.PageModels.PopupPageModels;
using powercommandcloud_maui.Services.ClientInfoServices;

namespace powercommandcloud_maui.PageModels
{
    /// <summary>
    /// Page model whose state is the current site ID, the decorated asset list and the last
    /// selection; the base class supplies the services, dialogs and navigation it uses.
    /// </summary>
    public class SingleSiteAssetPageModel : BasePageModel
    {
        #region FIELDS
        /// <summary>
        /// Stays Guid.Empty until Init parses a valid ID, and keeps its old value if parsing fails.
        /// </summary>
        private Guid _currentSelectedSiteID;
        /// <summary>
        /// Created empty in the constructor and kept non-null; reloads clear and refill this same
        /// instance instead of replacing it.
        /// </summary>
        private ObservableCollection<AssetDetailModel> _siteAssetsList;
        private AssetDetailModel _selectedSiteAsset;
        #endregion

        #region PROPERTIES
        public Guid CurrentSelectedSiteID
        {
            get => _currentSelectedSiteID;
            set
            {
                _currentSelectedSiteID = value;
                RaisePropertyChanged();
            }
        }

        public ObservableCollection<AssetDetailModel> SiteAssetsList
        {
            get => _siteAssetsList;
            set
            {
                _siteAssetsList = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// The setter has a side effect: any non-null assignment starts navigation to the asset's
        /// detail page. There is no equality check, so assigning the same asset again navigates
        /// again, and assigning null only raises the change notification.
        /// </summary>
        public AssetDetailModel SelectedSiteAsset
        {
            get => _selectedSiteAsset;
            set
            {
                _selectedSiteAsset = value;
                RaisePropertyChanged();

                if (SelectedSiteAsset != null)
                {
                    // Not awaited, so the setter returns before the popup or the push has
                    // finished.
                    NavigateToSelectedAssetPage(SelectedSiteAsset);
                }
            }
        }

        /// <summary>
        /// Bound by the view to reload the asset list for CurrentSelectedSiteID.
        /// </summary>
        public ICommand RefreshButtonCommand { get; }

        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// All four dependencies go to the base class; this class reads the dialog, popup and
        /// client info services through the base's protected fields.
        /// </summary>
        public SingleSiteAssetPageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger, IPopupService popupService) : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {
            // Seeding an empty collection lets GetSiteAssetsList call Count and Clear on it
            // without a null check.
            SiteAssetsList = new ObservableCollection<AssetDetailModel>();

            // The async lambda calls RefreshScreen without awaiting it, so Execute returns at once
            // and the load runs in the background.
            RefreshButtonCommand = new Command(async () =>
            {
                RefreshScreen();
            });
        }
        #endregion

        #region OVERRIDE METHODS
        /// <summary>
        /// Receives the navigation parameter pushed by the previous page. It only stores the site
        /// ID and does not load assets.
        /// </summary>
        public override async void Init(object initData)
        {
            try
            {
                // initData is turned into text and parsed as a GUID. A null parameter or text that
                // is not a GUID throws, the empty catch swallows it, and CurrentSelectedSiteID
                // keeps its previous value.
                CurrentSelectedSiteID = Guid.Parse(initData.ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Nothing returned from a child page changes this page's state.
        /// </summary>
        public override void ReverseInit(object returnedData)
        {
            
        }
        #endregion

        #region NON-OVERRIDE METHODS
        /// <summary>
        /// Async void wrapper so the command can start the load. Exceptions inside
        /// GetSiteAssetsList are already caught there.
        /// </summary>
        private async void RefreshScreen()
        {
            await GetSiteAssetsList(CurrentSelectedSiteID);
        }

        /// <summary>
        /// Runs before every push to the detail page. On the first launch of the current app
        /// version or build, the notifications popup is awaited first, so the detail page opens
        /// only after that popup finishes.
        /// </summary>
        private async void NavigateToSelectedAssetPage(AssetDetailModel selectedSiteAsset)
        {
            if (VersionTracking.IsFirstLaunchForCurrentVersion || VersionTracking.IsFirstLaunchForCurrentBuild)
                await _popupService.ShowPopupAsync<NotificationsAlertPopupPageModel>();

            // The selected asset itself is the init data for SelectedAssetPageModel.
            await CoreMethods.PushPageModel<SelectedAssetPageModel>(selectedSiteAsset);
        }

        /// <summary>
        /// Fetches the site's assets, skips none of them (inactive ones get "unknown" visuals),
        /// sets the image and label properties for each one by kind and status, and adds them to
        /// SiteAssetsList in service order. The loading HUD is shown at the start and hidden on
        /// both success and failure.
        /// </summary>
        public async Task GetSiteAssetsList(Guid currentSelectedSiteID)
        {
            try
            {
                // Each resource lookup builds a CultureInfo from App.LanguagePreference, so labels
                // follow the app's language setting instead of the device culture.
                _userDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("LoadingSiteAssets", new System.Globalization.CultureInfo(App.LanguagePreference)));

                //Get Site Assets
                var siteAssets = await _clientInfoServices.GetAssetsAsync(currentSelectedSiteID);

                // The old list is cleared only when the service returns at least one asset. A null
                // or empty result leaves the previous assets on screen, and LastRefreshTime is
                // still updated below.
                if (siteAssets != null && siteAssets.Count > 0)
                {
                    // Clearing happens before any asset is decorated. If a later asset throws, the
                    // list is left holding only the assets added before the exception.
                    if (SiteAssetsList.Count > 0)
                        SiteAssetsList.Clear();

                    foreach (var asset in siteAssets)
                    {
                        // Inactive assets skip all status logic and go to the else branch at the
                        // bottom, which gives them the kind thumbnail and "unknown" icons and
                        // labels.
                        if (asset.Status != OperationalStatus.Inactive)
                        {
                            // Generator sets use the typed status enum directly. Any status other
                            // than Offline, Normal, Fault or Warning leaves the status fields as
                            // the service returned them.
                            if (asset.Kind == AssetKind.GeneratorSet)
                            {
                                asset.AssetImage = "gensethumbnail.png";

                                // Offline uses the offline icon and label for both the fault and
                                // running slots, and telemetry is not read.
                                if (asset.Status == OperationalStatus.Offline)
                                {
                                    asset.AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("Offline", new System.Globalization.CultureInfo(App.LanguagePreference));
                                    asset.AssetFaultStatusImage = "offlinestatusicon.png";
                                    asset.AssetRunningStatusImage = "offlinestatusicon.png";
                                    asset.AssetRunningStatusLabel = AppLangResource.ResourceManager.GetString("Offline", new System.Globalization.CultureInfo(App.LanguagePreference));
                                }
                                else if (asset.Status == OperationalStatus.Normal)
                                {
                                    asset.AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("NoFault", new System.Globalization.CultureInfo(App.LanguagePreference));
                                    asset.AssetFaultStatusImage = "nofaultstatusicon.png";
                                    // Running state comes from the telemetry property named
                                    // "controlstate" (case-insensitive). Only a value whose text
                                    // equals "Stopped", ignoring case, gives the stopped icon.
                                    // Missing telemetry, a missing property or any other value,
                                    // such as "Running" or "Auto", ends as a null or false
                                    // comparison and gives the running icon.
                                    asset.AssetRunningStatusImage = asset.LastTelemetry?.Properties.FirstOrDefault(x => x.Name.Equals("controlstate", StringComparison.OrdinalIgnoreCase))?.Value?.ToString()?.Equals("Stopped", StringComparison.OrdinalIgnoreCase) == true ? "stoppedicon.png" : "runningicon.png";
                                    asset.AssetRunningStatusLabel = asset.LastTelemetry?.Properties.FirstOrDefault(x => x.Name.Equals("controlstate", StringComparison.OrdinalIgnoreCase))?.Value?.ToString()?.Equals("Stopped", StringComparison.OrdinalIgnoreCase) == true ? AppLangResource.ResourceManager.GetString("Stopped", new System.Globalization.CultureInfo(App.LanguagePreference)) : AppLangResource.ResourceManager.GetString("Running", new System.Globalization.CultureInfo(App.LanguagePreference));
                                }
                                else if (asset.Status == OperationalStatus.Fault)
                                {
                                    // Fault and Warning differ from Normal only in the fault label
                                    // and icon; the running status is worked out the same way from
                                    // controlstate.
                                    asset.AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("gensetstatus_Fault", new System.Globalization.CultureInfo(App.LanguagePreference));
                                    asset.AssetFaultStatusImage = "faultshutdownicon.png";
                                    asset.AssetRunningStatusImage = asset.LastTelemetry?.Properties.FirstOrDefault(x => x.Name.Equals("controlstate", StringComparison.OrdinalIgnoreCase))?.Value?.ToString()?.Equals("Stopped", StringComparison.OrdinalIgnoreCase) == true ? "stoppedicon.png" : "runningicon.png";
                                    asset.AssetRunningStatusLabel = asset.LastTelemetry?.Properties.FirstOrDefault(x => x.Name.Equals("controlstate", StringComparison.OrdinalIgnoreCase))?.Value?.ToString()?.Equals("Stopped", StringComparison.OrdinalIgnoreCase) == true ? AppLangResource.ResourceManager.GetString("Stopped", new System.Globalization.CultureInfo(App.LanguagePreference)) : AppLangResource.ResourceManager.GetString("Running", new System.Globalization.CultureInfo(App.LanguagePreference));

                                }
                                else if (asset.Status == OperationalStatus.Warning)
                                {
                                    asset.AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("Warning", new System.Globalization.CultureInfo(App.LanguagePreference));
                                    asset.AssetFaultStatusImage = "warningstatusicon.png";
                                    asset.AssetRunningStatusImage = asset.LastTelemetry?.Properties.FirstOrDefault(x => x.Name.Equals("controlstate", StringComparison.OrdinalIgnoreCase))?.Value?.ToString()?.Equals("Stopped", StringComparison.OrdinalIgnoreCase) == true ? "stoppedicon.png" : "runningicon.png";
                                    asset.AssetRunningStatusLabel = asset.LastTelemetry?.Properties.FirstOrDefault(x => x.Name.Equals("controlstate", StringComparison.OrdinalIgnoreCase))?.Value?.ToString()?.Equals("Stopped", StringComparison.OrdinalIgnoreCase) == true ? AppLangResource.ResourceManager.GetString("Stopped", new System.Globalization.CultureInfo(App.LanguagePreference)) : AppLangResource.ResourceManager.GetString("Running", new System.Globalization.CultureInfo(App.LanguagePreference));
                                }
                            }
                            else if (asset.Kind == AssetKind.MasterControl)
                            {
                                // Master controls read the ExtendedAnnunATS telemetry value;
                                // transfer switches below run the same logic on nfpaExtended.
                                asset.AssetImage = "dmc.png";

                                // Only assets that have telemetry get a switch-state icon. Without
                                // telemetry, only the Offline status sets any status fields.
                                if (asset.LastTelemetry != null)
                                {
                                    // Splits the property's text on commas and trims each token.
                                    // For example, "Source1Available, Source2Connected" gives two
                                    // tokens, which set Source1Available and Source2Connected to 1
                                    // and leave the other two flags untouched. If the property is
                                    // missing, the result is null and no flags are set.
                                    var properties = asset.LastTelemetry.Properties.FirstOrDefault(x => x.Name.Equals("ExtendedAnnunATS", StringComparison.OrdinalIgnoreCase))?.Value?.ToString().Split(',').Select(s => s.Trim()).ToArray();
                                    var controlState = new TransferSwitchControlStateModel();
                                    // Tokens are matched exactly, ignoring case, so unknown tokens
                                    // or repeated tokens add nothing beyond setting the same flag
                                    // to 1.
                                    if (properties is not null && properties.Count() > 0)
                                    {
                                        foreach (var property in properties)
                                        {
                                            if (property.Equals("Source1Connected", StringComparison.OrdinalIgnoreCase))
                                                controlState.Source1Connected = 1;

                                            if (property.Equals("Source2Connected", StringComparison.OrdinalIgnoreCase))
                                                controlState.Source2Connected = 1;

                                            if (property.Equals("Source2Available", StringComparison.OrdinalIgnoreCase))
                                                controlState.Source2Available = 1;

                                            if (property.Equals("Source1Available", StringComparison.OrdinalIgnoreCase))
                                                controlState.Source1Available = 1;
                                        }
                                    }

                                    // The list assigned here is replaced at once by the table from
                                    // GetControlStateCombinations.
                                    var allControlStateCombinations = new List<TransferSwitchControlStateModel>();
                                    allControlStateCombinations = await GetControlStateCombinations();
                                    // The table holds each of the 16 on/off combinations of the
                                    // four flags once, so a state whose flags are each 0 or 1
                                    // matches exactly one row. Continuing the example,
                                    // Source1Available=1 and Source2Connected=1 select the row
                                    // with the s2connecteds1availableicon.png image.
                                    var finalControlState = allControlStateCombinations.Where(x => x.Source1Available == controlState.Source1Available && x.Source1Connected == controlState.Source1Connected && x.Source2Available == controlState.Source2Available && x.Source2Connected == controlState.Source2Connected).First();

                                    // Unlike the generator branch, status is compared by its enum
                                    // name. Any value other than Warning, Normal or Offline,
                                    // including Fault, falls to the final else and shows the fault
                                    // label with the switch-state icon.
                                    if (asset.Status.ToString().Equals("Warning", StringComparison.OrdinalIgnoreCase))
                                    {
                                        asset.AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("Warning", new System.Globalization.CultureInfo(App.LanguagePreference));
                                        asset.AssetFaultStatusImage = "warningstatusicon.png";
                                        asset.AssetRunningStatusImage = finalControlState.TransferSwitchControlState;
                                        asset.AssetRunningStatusLabel = finalControlState.TransferSwitchStatusText;
                                    }
                                    else if (asset.Status.ToString().Equals("Normal", StringComparison.OrdinalIgnoreCase))
                                    {
                                        asset.AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("NoFault", new System.Globalization.CultureInfo(App.LanguagePreference));
                                        asset.AssetFaultStatusImage = "nofaultstatusicon.png";
                                        asset.AssetRunningStatusImage = finalControlState.TransferSwitchControlState;
                                        asset.AssetRunningStatusLabel = finalControlState.TransferSwitchStatusText;
                                    }
                                    else if (asset.Status.ToString().Equals("Offline", StringComparison.OrdinalIgnoreCase))
                                    {
                                        // Offline ignores the computed switch state and shows
                                        // offline in both slots, even though telemetry is present.
                                        asset.AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("Offline", new System.Globalization.CultureInfo(App.LanguagePreference));
                                        asset.AssetFaultStatusImage = "offlinestatusicon.png";
                                        asset.AssetRunningStatusImage = "offlinestatusicon.png";
                                        asset.AssetRunningStatusLabel = AppLangResource.ResourceManager.GetString("Offline", new System.Globalization.CultureInfo(App.LanguagePreference));
                                    }
                                    else
                                    {
                                        asset.AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("gensetstatus_Fault", new System.Globalization.CultureInfo(App.LanguagePreference));
                                        asset.AssetFaultStatusImage = "faultshutdownicon.png";
                                        asset.AssetRunningStatusImage = finalControlState.TransferSwitchControlState;
                                        asset.AssetRunningStatusLabel = finalControlState.TransferSwitchStatusText;
                                    }
                                }
                                else if (asset.LastTelemetry == null)
                                {
                                    // With no telemetry, a non-Offline status sets no labels or
                                    // status images; the asset keeps whatever values it came with.
                                    if (asset.Status.ToString().Equals("Offline", StringComparison.OrdinalIgnoreCase))
                                    {
                                        asset.AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("Offline", new System.Globalization.CultureInfo(App.LanguagePreference));
                                        asset.AssetFaultStatusImage = "offlinestatusicon.png";
                                        asset.AssetRunningStatusImage = "offlinestatusicon.png";
                                        asset.AssetRunningStatusLabel = AppLangResource.ResourceManager.GetString("Offline", new System.Globalization.CultureInfo(App.LanguagePreference));
                                    }
                                }
                            }
                            else if (asset.Kind == AssetKind.TransferSwitch)
                            {
                                // Same flow as the master control branch. The only difference is
                                // the telemetry property name that lists the flags.
                                asset.AssetImage = "switchesthumbnail.png";

                                if (asset.LastTelemetry != null)
                                {
                                    // Reads nfpaExtended. Apart from that, the parsing and flag
                                    // setting match the ExtendedAnnunATS handling above.
                                    var properties = asset.LastTelemetry.Properties.FirstOrDefault(x => x.Name.Equals("nfpaExtended", StringComparison.OrdinalIgnoreCase))?.Value?.ToString().Split(',').Select(s => s.Trim()).ToArray();
                                    var controlState = new TransferSwitchControlStateModel();
                                    if (properties is not null && properties.Count() > 0)
                                    {
                                        foreach (var property in properties)
                                        {
                                            if (property.Equals("Source1Connected", StringComparison.OrdinalIgnoreCase))
                                                controlState.Source1Connected = 1;

                                            if (property.Equals("Source2Connected", StringComparison.OrdinalIgnoreCase))
                                                controlState.Source2Connected = 1;

                                            if (property.Equals("Source2Available", StringComparison.OrdinalIgnoreCase))
                                                controlState.Source2Available = 1;

                                            if (property.Equals("Source1Available", StringComparison.OrdinalIgnoreCase))
                                                controlState.Source1Available = 1;
                                        }
                                    }

                                    var allControlStateCombinations = new List<TransferSwitchControlStateModel>();
                                    allControlStateCombinations = await GetControlStateCombinations();
                                    // Same 16-row lookup as for master controls; for example, an
                                    // nfpaExtended value of "Source1Available,Source1Connected"
                                    // selects the s1connecteds1availableicon.png row.
                                    var finalControlState = allControlStateCombinations.Where(x => x.Source1Available == controlState.Source1Available && x.Source1Connected == controlState.Source1Connected && x.Source2Available == controlState.Source2Available && x.Source2Connected == controlState.Source2Connected).First();

                                    if (asset.Status.ToString().Equals("Warning", StringComparison.OrdinalIgnoreCase))
                                    {
                                        asset.AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("Warning", new System.Globalization.CultureInfo(App.LanguagePreference));
                                        asset.AssetFaultStatusImage = "warningstatusicon.png";
                                        asset.AssetRunningStatusImage = finalControlState.TransferSwitchControlState;
                                        asset.AssetRunningStatusLabel = finalControlState.TransferSwitchStatusText;
                                    }
                                    else if (asset.Status.ToString().Equals("Normal", StringComparison.OrdinalIgnoreCase))
                                    {
                                        asset.AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("NoFault", new System.Globalization.CultureInfo(App.LanguagePreference));
                                        asset.AssetFaultStatusImage = "nofaultstatusicon.png";
                                        asset.AssetRunningStatusImage = finalControlState.TransferSwitchControlState;
                                        asset.AssetRunningStatusLabel = finalControlState.TransferSwitchStatusText;
                                    }
                                    else if (asset.Status.ToString().Equals("Offline", StringComparison.OrdinalIgnoreCase))
                                    {
                                        asset.AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("Offline", new System.Globalization.CultureInfo(App.LanguagePreference));
                                        asset.AssetFaultStatusImage = "offlinestatusicon.png";
                                        asset.AssetRunningStatusImage = "offlinestatusicon.png";
                                        asset.AssetRunningStatusLabel = AppLangResource.ResourceManager.GetString("Offline", new System.Globalization.CultureInfo(App.LanguagePreference));
                                    }
                                    else
                                    {
                                        asset.AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("gensetstatus_Fault", new System.Globalization.CultureInfo(App.LanguagePreference));
                                        asset.AssetFaultStatusImage = "faultshutdownicon.png";
                                        asset.AssetRunningStatusImage = finalControlState.TransferSwitchControlState;
                                        asset.AssetRunningStatusLabel = finalControlState.TransferSwitchStatusText;
                                    }
                                }
                                else if (asset.LastTelemetry == null)
                                {
                                    if (asset.Status.ToString().Equals("Offline", StringComparison.OrdinalIgnoreCase))
                                    {
                                        asset.AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("Offline", new System.Globalization.CultureInfo(App.LanguagePreference));
                                        asset.AssetFaultStatusImage = "offlinestatusicon.png";
                                        asset.AssetRunningStatusImage = "offlinestatusicon.png";
                                        asset.AssetRunningStatusLabel = AppLangResource.ResourceManager.GetString("Offline", new System.Globalization.CultureInfo(App.LanguagePreference));
                                    }
                                }
                            }
                            else if (asset.Kind == AssetKind.ArrowUnit)
                            {
                                // Arrow units show a power-source connection instead of a run
                                // state. Their running labels are literal English strings, not
                                // resource lookups, and the Normal fault label is also the literal
                                // "Normal".
                                asset.AssetImage = "arrow.png";

                                //Check asset status
                                if (asset.Status == OperationalStatus.Normal)
                                {
                                    asset.AssetFaultStatusLabel = "Normal";
                                    asset.AssetFaultStatusImage = "nofaultstatusicon.png";

                                    // True only when telemetry has a property named powerSource
                                    // (case-insensitive) whose value, cast to string, is exactly
                                    // "1". If there is no telemetry, the null-conditional chain
                                    // gives null, the comparison with true is false, and the asset
                                    // is treated as on utility power.
                                    var isArrowConnected = asset.LastTelemetry?.Properties
                                        .Where(d => d.Name.Equals("powerSource", StringComparison.OrdinalIgnoreCase) && (string)d.Value == "1")
                                        .Any() == true;

                                    // A value of "1" shows Genset; anything else shows Utility
                                    // Power.
                                    asset.AssetRunningStatusLabel = isArrowConnected == false ? "Connected To: Utility Power" : "Connected To: Genset";
                                    // The icon is chosen by comparing the label text just set.
                                    // Changing either literal string without the other would
                                    // change which icon appears.
                                    asset.AssetRunningStatusImage = asset.AssetRunningStatusLabel.Equals("Connected To: Utility Power") ? "arrowutilityavailabletohomeicon.png" : "arrowgensetavailableasseticon.png";
                                    
                                }
                                else if (asset.Status == OperationalStatus.Fault)
                                {
                                    asset.AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("gensetstatus_Fault", new System.Globalization.CultureInfo(App.LanguagePreference));
                                    asset.AssetFaultStatusImage = "faultshutdownicon.png";

                                    var isArrowConnected = asset.LastTelemetry?.Properties
                                        .Where(d => d.Name.Equals("powerSource", StringComparison.OrdinalIgnoreCase) && (string)d.Value == "1")
                                        .Any() == true;

                                    asset.AssetRunningStatusLabel = isArrowConnected == false ? "Connected To: Utility Power" : "Connected To: Genset";
                                    asset.AssetRunningStatusImage = asset.AssetRunningStatusLabel.Equals("Connected To: Utility Power") ? "arrowutilityavailabletohomeicon.png" : "arrowgensetavailableasseticon.png";
                                }
                                else if (asset.Status == OperationalStatus.Offline)
                                {
                                    asset.AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("Offline", new System.Globalization.CultureInfo(App.LanguagePreference));
                                    asset.AssetFaultStatusImage = "offlinestatusicon.png";
                                    // Offline arrows never read telemetry and always show the
                                    // no-data label with the utility-unavailable icon.
                                    asset.AssetRunningStatusLabel = "Connected To: No Data Available";
                                    asset.AssetRunningStatusImage = "arrowutilityunavailabletohomeicon.png";
                                }
                                else if (asset.Status == OperationalStatus.Warning)
                                {
                                    asset.AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("Warning", new System.Globalization.CultureInfo(App.LanguagePreference));
                                    asset.AssetFaultStatusImage = "warningstatusicon.png";

                                    var isArrowConnected = asset.LastTelemetry?.Properties
                                        .Where(d => d.Name.Equals("powerSource", StringComparison.OrdinalIgnoreCase) && (string)d.Value == "1")
                                        .Any() == true;

                                    asset.AssetRunningStatusLabel = isArrowConnected == false ? "Connected To: Utility Power" : "Connected To: Genset";
                                    asset.AssetRunningStatusImage = asset.AssetRunningStatusLabel.Equals("Connected To: Utility Power") ? "arrowutilityavailabletohomeicon.png" : "arrowgensetavailableasseticon.png";
                                    
                                }
                            }
                        }
                        else
                        {
                            // Inactive assets of every kind end here. Any kind that is not
                            // GeneratorSet, MasterControl or TransferSwitch gets the arrow
                            // thumbnail.
                            if (asset.Kind == AssetKind.GeneratorSet)
                            {
                                asset.AssetImage = "gensethumbnail.png";
                            }
                            else if (asset.Kind == AssetKind.MasterControl)
                            {
                                asset.AssetImage = "dmc.png";
                            }
                            else if (asset.Kind == AssetKind.TransferSwitch)
                            {
                                asset.AssetImage = "switchesthumbnail.png";
                            }
                            else
                            {
                                asset.AssetImage = "arrow.png";
                            }

                            // Both the running and fault slots use the same unknown icon and the
                            // localized "UnKnown" text.
                            asset.AssetRunningStatusImage = "unknownstatusicon.png";
                            asset.AssetRunningStatusLabel = AppLangResource.ResourceManager.GetString("UnKnown", new System.Globalization.CultureInfo(App.LanguagePreference));
                            asset.AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("UnKnown", new System.Globalization.CultureInfo(App.LanguagePreference));
                            asset.AssetFaultStatusImage = "unknownstatusicon.png";
                        }

                        // Every asset the service returned is added, including inactive ones and
                        // kinds that no branch above matched.
                        SiteAssetsList.Add(asset);
                    }
                }

                // The prefix is localized through App.LanguagePreference, but ToLongTimeString
                // formats the time using the thread's current culture.
                LastRefreshTime = AppLangResource.ResourceManager.GetString("Updated_at", new System.Globalization.CultureInfo(App.LanguagePreference)) + DateTime.Now.ToLongTimeString();
                // Hidden only after the list is fully built, so the loading HUD covers the whole
                // decoration loop.
                _userDialogs.HideHud();
            }
            catch (Exception)
            {
                // Any failure while fetching or decorating only hides the HUD. LastRefreshTime
                // keeps its old text, and the list keeps whatever was added before the exception.
                _userDialogs.HideHud();
            }
        }

        /// <summary>
        /// Builds a new 16-row table on every call, so each master control or transfer switch with
        /// telemetry causes 16 localized text lookups. The method contains no await and returns an
        /// already finished task.
        /// </summary>
        private async Task<List<TransferSwitchControlStateModel>> GetControlStateCombinations()
        {
            // Each row pairs one combination of the four flags with a switch-state image name and
            // a localized status text; GetSiteAssetsList takes the first row whose four flags all
            // match.
            return new List<TransferSwitchControlStateModel>
            {
                new TransferSwitchControlStateModel
                {
                    // Rows count upward as a 4-bit number with Source1Available as the highest
                    // bit, then Source1Connected, Source2Available and Source2Connected. For
                    // example, the seventh row (value 6) has Source1Connected and Source2Available
                    // set.
                    Source1Available =  0,
                    Source2Available =  0,
                    Source1Connected =  0,
                    Source2Connected =  0,
                    TransferSwitchControlState = "noneconnectednoneavailableicon.png",
                    TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("NoneConnectedNoneAvailableText", new System.Globalization.CultureInfo(App.LanguagePreference))
                },
                new TransferSwitchControlStateModel
                {
                    Source1Available =  0,
                    Source2Available =  0,
                    Source1Connected =  0,
                    Source2Connected =  1,
                    TransferSwitchControlState = "s2connectednoneavailableicon.png",
                    TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("S2connectedNoneAvailableText", new System.Globalization.CultureInfo(App.LanguagePreference))
                },
                new TransferSwitchControlStateModel
                {
                    Source1Available =  0,
                    Source2Available =  1,
                    Source1Connected =  0,
                    Source2Connected =  0,
                    TransferSwitchControlState = "notconnecteds2availableicon.png",
                    TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("NotConnectedS2AvailableText", new System.Globalization.CultureInfo(App.LanguagePreference))
                },
                new TransferSwitchControlStateModel
                {
                    Source1Available =  0,
                    Source2Available =  1,
                    Source1Connected =  0,
                    Source2Connected =  1,
                    TransferSwitchControlState = "s2connecteds2availableicon.png",
                    TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("S2connectedS2availableText", new System.Globalization.CultureInfo(App.LanguagePreference))
                },
                new TransferSwitchControlStateModel
                {
                    Source1Available =  0,
                    Source2Available =  0,
                    Source1Connected =  1,
                    Source2Connected =  0,
                    TransferSwitchControlState = "s1connectednoneavailableicon.png",
                    TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("S1connectednoneavailableText", new System.Globalization.CultureInfo(App.LanguagePreference))
                },
                new TransferSwitchControlStateModel
                {
                    Source1Available =  0,
                    Source2Available =  0,
                    Source1Connected =  1,
                    Source2Connected =  1,
                    TransferSwitchControlState = "allconnectednoneavailableicon.png",
                    TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("AllconnectednoneavailableText", new System.Globalization.CultureInfo(App.LanguagePreference))
                },
                new TransferSwitchControlStateModel
                {
                    Source1Available =  0,
                    Source2Available =  1,
                    Source1Connected =  1,
                    Source2Connected =  0,
                    TransferSwitchControlState = "s1connecteds2availableicon.png",
                    TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("S1connectedS2availableText", new System.Globalization.CultureInfo(App.LanguagePreference))
                },
                new TransferSwitchControlStateModel
                {
                    Source1Available =  0,
                    Source2Available =  1,
                    Source1Connected =  1,
                    Source2Connected =  1,
                    TransferSwitchControlState = "allconnecteds2availableicon.png",
                    TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("AllConnectedS2AvailableText", new System.Globalization.CultureInfo(App.LanguagePreference))
                },
                new TransferSwitchControlStateModel
                {
                    Source1Available =  1,
                    Source2Available =  0,
                    Source1Connected =  0,
                    Source2Connected =  0,
                    TransferSwitchControlState = "notconnecteds1availableicon.png",
                    TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("NotconnectedS1availableText", new System.Globalization.CultureInfo(App.LanguagePreference))
                },
                new TransferSwitchControlStateModel
                {
                    Source1Available =  1,
                    Source2Available =  0,
                    Source1Connected =  0,
                    Source2Connected =  1,
                    TransferSwitchControlState = "s2connecteds1availableicon.png",
                    TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("S2connectedS1availableText", new System.Globalization.CultureInfo(App.LanguagePreference))
                },
                new TransferSwitchControlStateModel
                {
                    Source1Available =  1,
                    Source2Available =  1,
                    Source1Connected =  0,
                    Source2Connected =  0,
                    TransferSwitchControlState = "notconnectedallavailableicon.png",
                    TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("NotConnectedallavailableText", new System.Globalization.CultureInfo(App.LanguagePreference))
                },
                new TransferSwitchControlStateModel
                {
                    Source1Available =  1,
                    Source2Available =  1,
                    Source1Connected =  0,
                    Source2Connected =  1,
                    TransferSwitchControlState = "s2connectedallavailableicon.png",
                    TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("S2CconnectedAllavailableText", new System.Globalization.CultureInfo(App.LanguagePreference))
                },
                new TransferSwitchControlStateModel
                {
                    Source1Available =  1,
                    Source2Available =  0,
                    Source1Connected =  1,
                    Source2Connected =  0,
                    TransferSwitchControlState = "s1connecteds1availableicon.png",
                    TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("S1ConnectedS1AvailableText", new System.Globalization.CultureInfo(App.LanguagePreference))
                },
                new TransferSwitchControlStateModel
                {
                    Source1Available =  1,
                    Source2Available =  0,
                    Source1Connected =  1,
                    Source2Connected =  1,
                    TransferSwitchControlState = "allconnecteds1availableicon.png",
                    TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("AllconectedS1availableText", new System.Globalization.CultureInfo(App.LanguagePreference))
                },
                new TransferSwitchControlStateModel
                {
                    Source1Available =  1,
                    Source2Available =  1,
                    Source1Connected =  1,
                    Source2Connected =  0,
                    TransferSwitchControlState = "s1connectedallavailableicon.png",
                    TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("S1connectedallAvialbleText", new System.Globalization.CultureInfo(App.LanguagePreference))
                },
                new TransferSwitchControlStateModel
                {
                    Source1Available =  1,
                    Source2Available =  1,
                    Source1Connected =  1,
                    Source2Connected =  1,
                    TransferSwitchControlState = "allconnectedallavailableicon.png",
                    TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("AllConnectedAllavailableText", new System.Globalization.CultureInfo(App.LanguagePreference))
                },
            };
        }
        #endregion
    }
}
