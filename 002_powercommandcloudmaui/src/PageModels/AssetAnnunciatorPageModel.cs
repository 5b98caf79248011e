/*
 * Loads one asset's annunciator points and turns them into a list of lamp items for display. Init
 * or the refresh command calls DisplayAnnunciatorCollection. It fetches the asset by Id and builds
 * one item per Annunciator telemetry point, plus SourceStatus points for transfer switches, taking
 * the lamp image from the point's ledLight. It then calls SetDetails, which dims points that the
 * last telemetry does not report and swaps raw names for localized text from the
 * annunciatorStatuses table. Master-control points get their title from SetAnnunciatorTitle before
 * that lookup, so the table sees that title rather than the raw name. Items left with an empty
 * title are dropped, and the rest are published with active points first, while a loading dialog
 * covers the whole run.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using powercommandcloud_maui.Misc.Enums;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.Services.ClientInfoServices;
using powercommandcloud_maui.Logging;
using CommunityToolkit.Maui.Core;
using Controls.UserDialogs.Maui;
using powercommandcloud_maui.AppLanguages;
using System.Windows.Input;
using System.Threading.Tasks;


namespace powercommandcloud_maui.PageModels
{
    /// <summary>
    /// Page model for an asset's annunciator screen. It uses members inherited from BasePageModel:
    /// CurrentAssetModel, LastRefreshTime, UserDialogs, the asset service and the error logger. The
    /// asset it shows is whatever CurrentAssetModel holds, and each load replaces that with freshly
    /// fetched details.
    /// </summary>
    public class AssetAnnunciatorPageModel : BasePageModel
    {
        /// <summary>
        /// Working list, rebuilt on every load. It is cleared in place, filled with one item per
        /// telemetry point, and adjusted by SetDetails before filtering. The constructor creates
        /// the instance once, and that same instance is reused for every load.
        /// </summary>
        private ObservableCollection<AssetDataAnnunciatorItemDetailModel> _annunciatorLocalDataCollection;
        /// <summary>
        /// Holds the items of the latest load whose title is non-empty. A new instance is assigned
        /// on every load, and the field stays null until the first load reaches that step.
        /// </summary>
        private ObservableCollection<AssetDataAnnunciatorItemDetailModel> _annunciatorLocalDataCollection2;
        /// <summary>
        /// Published list. Each load ends by assigning a new sorted copy here, so bindings receive
        /// a new collection rather than in-place additions.
        /// </summary>
        private ObservableCollection<AssetDataAnnunciatorItemDetailModel> _annunciatorDataCollection;

        /// <summary>
        /// Each setter raises a change notification on every assignment, even when the same
        /// instance is assigned again.
        /// </summary>
        public ObservableCollection<AssetDataAnnunciatorItemDetailModel> AnnunciatorLocalDataCollection
        {
            get => _annunciatorLocalDataCollection;
            set
            {
                _annunciatorLocalDataCollection = value;
                RaisePropertyChanged("AnnunciatorLocalDataCollection");
            }
        }

        public ObservableCollection<AssetDataAnnunciatorItemDetailModel> AnnunciatorLocalDataCollection2
        {
            get => _annunciatorLocalDataCollection2;
            set
            {
                _annunciatorLocalDataCollection2 = value;
                RaisePropertyChanged("AnnunciatorLocalDataCollection2");
            }
        }

        public ObservableCollection<AssetDataAnnunciatorItemDetailModel> AnnunciatorDataCollection
        {
            get => _annunciatorDataCollection;
            set
            {
                _annunciatorDataCollection = value;
                RaisePropertyChanged("AnnunciatorDataCollection");
            }
        }

        /// <summary>
        /// Lookup from a telemetry point name or numeric code to localized display text. The values
        /// are resolved once, when the page model is constructed, using the culture in
        /// App.LanguagePreference, so a later language change only shows up in a new instance. Keys
        /// use the default case-sensitive comparer. If a resource name is missing, GetString stores
        /// null, which later leaves that item's title empty so the item is filtered out. Some keys
        /// differ from their resource names in case, for example "FailToClose" reads "FailtoClose".
        /// </summary>
        private Dictionary<string, string> annunciatorStatuses = new Dictionary<string, string>()
        {


            {"104958",AppLangResource.ResourceManager.GetString("CIO116No1ModuleMissing", new CultureInfo(App.LanguagePreference))},
            {"104961",AppLangResource.ResourceManager.GetString("CIO116No2ModuleMissing", new CultureInfo(App.LanguagePreference))},
            {"104964",AppLangResource.ResourceManager.GetString("CIO116No3ModuleMissing", new CultureInfo(App.LanguagePreference))},
            {"104967",AppLangResource.ResourceManager.GetString("CIO116No4ModuleMissing", new CultureInfo(App.LanguagePreference))},
            {"104959",AppLangResource.ResourceManager.GetString("CIO208No1ModuleMissing", new CultureInfo(App.LanguagePreference))},
            {"104962",AppLangResource.ResourceManager.GetString("CIO208No2ModuleMissing", new CultureInfo(App.LanguagePreference))},
            {"104960",AppLangResource.ResourceManager.GetString("CIO308No1ModuleMissing", new CultureInfo(App.LanguagePreference))},
            {"104963",AppLangResource.ResourceManager.GetString("CIO308No2ModuleMissing", new CultureInfo(App.LanguagePreference))},
            {"105000",AppLangResource.ResourceManager.GetString("EngineOilPanTemperatureAlarm1", new CultureInfo(App.LanguagePreference))},
			{"105001",AppLangResource.ResourceManager.GetString("EngineOilPanTemperatureAlarm2", new CultureInfo(App.LanguagePreference))},
			{"105002",AppLangResource.ResourceManager.GetString("FuelSupplyPressureLowShutdown", new CultureInfo(App.LanguagePreference))},
			{"105003",AppLangResource.ResourceManager.GetString("FuelSupplyPressureHighShutdown", new CultureInfo(App.LanguagePreference))},
			{"105032",AppLangResource.ResourceManager.GetString("OilPanTemperatureSensorWireFailure", new CultureInfo(App.LanguagePreference))},
			{"105033",AppLangResource.ResourceManager.GetString("FuelSupplySensorWireFailure", new CultureInfo(App.LanguagePreference))},
			{"105048",AppLangResource.ResourceManager.GetString("CIO116No1In10-CoolantHeaterElementTrip", new CultureInfo(App.LanguagePreference))},
			{"105049",AppLangResource.ResourceManager.GetString("CIO116No1In11-CoolantHeaterElementOn", new CultureInfo(App.LanguagePreference))},
			{"105050",AppLangResource.ResourceManager.GetString("CIO116No1In12-GearboxOilHeaterElementTrip", new CultureInfo(App.LanguagePreference))},
			{"105051",AppLangResource.ResourceManager.GetString("CIO116No1In13-GearboxOilHeaterElementOn", new CultureInfo(App.LanguagePreference))},
			{"105052",AppLangResource.ResourceManager.GetString("CIO116No1In14-OilHeaterPumpTrip", new CultureInfo(App.LanguagePreference))},
			{"105053",AppLangResource.ResourceManager.GetString("OilHeaterPumpOn", new CultureInfo(App.LanguagePreference))},
			{"105054",AppLangResource.ResourceManager.GetString("CIO116No1In16-OilHeaterElementTrip", new CultureInfo(App.LanguagePreference))},
			{"105055",AppLangResource.ResourceManager.GetString("CIO116No1In17-OilHeaterElementOn", new CultureInfo(App.LanguagePreference))},
			{"105056",AppLangResource.ResourceManager.GetString("CIO116No1In19-ACBoxSwitchOff", new CultureInfo(App.LanguagePreference))},
			{"105057",AppLangResource.ResourceManager.GetString("CIO116No1In20-CoolantHeaterPumpTrip", new CultureInfo(App.LanguagePreference))},
			{"105058",AppLangResource.ResourceManager.GetString("CIO116No1In21-CoolantHeaterPumpOn", new CultureInfo(App.LanguagePreference))},
			{"105059",AppLangResource.ResourceManager.GetString("CIO116No1In22-AlternatorHeaterTrip", new CultureInfo(App.LanguagePreference))},
			{"105060",AppLangResource.ResourceManager.GetString("CIO116No1In23-AlternatorHeaterOn", new CultureInfo(App.LanguagePreference))},
			{"105061",AppLangResource.ResourceManager.GetString("CIO116No1In24-HTValveMotorTrip", new CultureInfo(App.LanguagePreference))},
			{"105062",AppLangResource.ResourceManager.GetString("CIO116No1In25-LTValveMotorTrip", new CultureInfo(App.LanguagePreference))},
			{"105063",AppLangResource.ResourceManager.GetString("CIO116No1In26-ACGFIOutlet", new CultureInfo(App.LanguagePreference))},
			{"105195",AppLangResource.ResourceManager.GetString("CIO116No2In10-AlternatorAuto-Lube", new CultureInfo(App.LanguagePreference))},
			{"105196",AppLangResource.ResourceManager.GetString("CIO116No2In11-AlternatorBearingVibrationWarning", new CultureInfo(App.LanguagePreference))},
			{"105197",AppLangResource.ResourceManager.GetString("CIO116No2In12-UPSControlBatteryChargeLow", new CultureInfo(App.LanguagePreference))},
			{"105198",AppLangResource.ResourceManager.GetString("CIO116No2In13-ReplaceUPSControlBattery", new CultureInfo(App.LanguagePreference))},
			{"105199",AppLangResource.ResourceManager.GetString("ConvenienceDCPowerFault", new CultureInfo(App.LanguagePreference))},
			{"105200",AppLangResource.ResourceManager.GetString("CIO116No2In15-Spare", new CultureInfo(App.LanguagePreference))},
			{"105201",AppLangResource.ResourceManager.GetString("CIO116No2In16-ISBPowerLossShutdown", new CultureInfo(App.LanguagePreference))},
			{"105202",AppLangResource.ResourceManager.GetString("CIO116No2In17-Spare", new CultureInfo(App.LanguagePreference))},
			{"105203",AppLangResource.ResourceManager.GetString("CIO116No2In19-HTCloseIndication", new CultureInfo(App.LanguagePreference))},
			{"105204",AppLangResource.ResourceManager.GetString("CIO116No2In20-HTOpenIndication", new CultureInfo(App.LanguagePreference))},
			{"105205",AppLangResource.ResourceManager.GetString("CIO116No2In21-LTCloseIndication", new CultureInfo(App.LanguagePreference))},
			{"105206",AppLangResource.ResourceManager.GetString("CIO116No2In22-LTOpenIndication", new CultureInfo(App.LanguagePreference))},
			{"105207",AppLangResource.ResourceManager.GetString("CIO116No2In23-HTACPumpState", new CultureInfo(App.LanguagePreference))},
			{"105208",AppLangResource.ResourceManager.GetString("CIO116No2In24-HTACPumpTrip", new CultureInfo(App.LanguagePreference))},
			{"105209",AppLangResource.ResourceManager.GetString("CIO116No2In25-LTACPumpState", new CultureInfo(App.LanguagePreference))},
			{"105211",AppLangResource.ResourceManager.GetString("CIO116No2In26-LTACPumpTrip", new CultureInfo(App.LanguagePreference))},
			{"105214",AppLangResource.ResourceManager.GetString("CIO116No3In10-HTTankLowLevel", new CultureInfo(App.LanguagePreference))},
			{"105217",AppLangResource.ResourceManager.GetString("CIO116No3In11-HTTankVeryLowLevel", new CultureInfo(App.LanguagePreference))},
			{"105230",AppLangResource.ResourceManager.GetString("CIO116No3In12-LTTankLowLevel", new CultureInfo(App.LanguagePreference))},
			{"105231",AppLangResource.ResourceManager.GetString("CIO116No3In13-LTTankVeryLowLevel", new CultureInfo(App.LanguagePreference))},
			{"105232",AppLangResource.ResourceManager.GetString("CIO116No3In14-RadiatorFanTrip", new CultureInfo(App.LanguagePreference))},
			{"105233",AppLangResource.ResourceManager.GetString("CIO116No3In15-LouverClosed", new CultureInfo(App.LanguagePreference))},
			{"105234",AppLangResource.ResourceManager.GetString("CIO116No3In16-LouverTrip", new CultureInfo(App.LanguagePreference))},
			{"105238",AppLangResource.ResourceManager.GetString("CIO116No3In17-VentFanTrip", new CultureInfo(App.LanguagePreference))},
			{"105239",AppLangResource.ResourceManager.GetString("Spare", new CultureInfo(App.LanguagePreference))},
			{"105258",AppLangResource.ResourceManager.GetString("CIO116No3In20-GearboxOilTankLevelLow", new CultureInfo(App.LanguagePreference))},
			{"105261",AppLangResource.ResourceManager.GetString("CIO116No3In21-GearboxOilTankHeaterFault", new CultureInfo(App.LanguagePreference))},
			{"105262",AppLangResource.ResourceManager.GetString("CIO116No3In22-EngineOilPanHeaterFault", new CultureInfo(App.LanguagePreference))},
			{"105265",AppLangResource.ResourceManager.GetString("CIO116No3In23-VPS2Fault", new CultureInfo(App.LanguagePreference))},
			{"105267",AppLangResource.ResourceManager.GetString("CIO116No3In24-VPS2Operation", new CultureInfo(App.LanguagePreference))},
			{"105268",AppLangResource.ResourceManager.GetString("CIO116No3In25-FSOV2V1CPIUpstreamSignal", new CultureInfo(App.LanguagePreference))},
			{"105269",AppLangResource.ResourceManager.GetString("CIO116No3In26-FSOV2V2CPIDownstreamSignal", new CultureInfo(App.LanguagePreference))},
			{"105566",AppLangResource.ResourceManager.GetString("CIO116No4In10-LubeOilTankLevelWarning", new CultureInfo(App.LanguagePreference))},
			{"105567",AppLangResource.ResourceManager.GetString("CIO116No4In11-ISBConverterFanFault", new CultureInfo(App.LanguagePreference))},
			{"105568",AppLangResource.ResourceManager.GetString("CIO116No4In12-GasValveClosed", new CultureInfo(App.LanguagePreference))},
			{"105569",AppLangResource.ResourceManager.GetString("CIO116No4In13-ConfigurableInput", new CultureInfo(App.LanguagePreference))},
			{"105570",AppLangResource.ResourceManager.GetString("CIO116No4In14-ConfigurableInput", new CultureInfo(App.LanguagePreference))},
			{"105571",AppLangResource.ResourceManager.GetString("CIO116No4In15-Spare", new CultureInfo(App.LanguagePreference))},
			{"105572",AppLangResource.ResourceManager.GetString("CIO116No4In16-Spare", new CultureInfo(App.LanguagePreference))},
			{"105573",AppLangResource.ResourceManager.GetString("CIO116No4In17-DCAlternatorWarning", new CultureInfo(App.LanguagePreference))},
			{"105574",AppLangResource.ResourceManager.GetString("CIO116No4In19-PowertoFSOVUpstream", new CultureInfo(App.LanguagePreference))},
			{"105575",AppLangResource.ResourceManager.GetString("CIO116No4In20-PowertoFSOVDownstream", new CultureInfo(App.LanguagePreference))},
			{"105576",AppLangResource.ResourceManager.GetString("CIO116No4In21-PowertoCPI", new CultureInfo(App.LanguagePreference))},
			{"105577",AppLangResource.ResourceManager.GetString("CIO116No4In22-Spare", new CultureInfo(App.LanguagePreference))},
			{"105578",AppLangResource.ResourceManager.GetString("CIO116No4In23-VPSFault", new CultureInfo(App.LanguagePreference))},
			{"105600",AppLangResource.ResourceManager.GetString("CIO116No4In24-VPSOperation", new CultureInfo(App.LanguagePreference))},
			{"105603",AppLangResource.ResourceManager.GetString("FSOVV1CPIUpstreamSignal", new CultureInfo(App.LanguagePreference))},
			{"105606",AppLangResource.ResourceManager.GetString("CIO116No4In26-FSOVV2CPIDownstreamSignal", new CultureInfo(App.LanguagePreference))},
			{"ChargerACFailure",AppLangResource.ResourceManager.GetString("ChargerACFailure", new CultureInfo(App.LanguagePreference))},
			{"CheckGenset",AppLangResource.ResourceManager.GetString("CheckGenset", new CultureInfo(App.LanguagePreference))},
			{"CommonAlarm",AppLangResource.ResourceManager.GetString("CommonAlarm", new CultureInfo(App.LanguagePreference))},
			{"EmergencyStop",AppLangResource.ResourceManager.GetString("EmergencyStop", new CultureInfo(App.LanguagePreference))},
			{"EngineOverspeed",AppLangResource.ResourceManager.GetString("EngineOverspeed", new CultureInfo(App.LanguagePreference))},
			{"FailToClose",AppLangResource.ResourceManager.GetString("FailtoClose", new CultureInfo(App.LanguagePreference))},
			{"FailToStart",AppLangResource.ResourceManager.GetString("FailtoStart", new CultureInfo(App.LanguagePreference))},
			{"FailToSync",AppLangResource.ResourceManager.GetString("FailtoSync", new CultureInfo(App.LanguagePreference))},
			{"FuelCheck",AppLangResource.ResourceManager.GetString("FuelCheck", new CultureInfo(App.LanguagePreference))},
			{"GenRunning",AppLangResource.ResourceManager.GetString("GenRunning", new CultureInfo(App.LanguagePreference))},
			{"GensetCircuitBreakerTripped",AppLangResource.ResourceManager.GetString("GensetCircuitBreakerTripped", new CultureInfo(App.LanguagePreference))},
			{"GroundFault",AppLangResource.ResourceManager.GetString("GroundFault", new CultureInfo(App.LanguagePreference))},
			{"HighACVoltage",AppLangResource.ResourceManager.GetString("HighACVoltage", new CultureInfo(App.LanguagePreference))},
			{"HighBatteryVoltage",AppLangResource.ResourceManager.GetString("HighBatteryVoltage", new CultureInfo(App.LanguagePreference))},
			{"HighEngineTemperature",AppLangResource.ResourceManager.GetString("HighEngineTemperature", new CultureInfo(App.LanguagePreference))},
			{"KeySwitch",AppLangResource.ResourceManager.GetString("KeySwitch", new CultureInfo(App.LanguagePreference))},
			{"LoadDemand",AppLangResource.ResourceManager.GetString("LoadDemand", new CultureInfo(App.LanguagePreference))},
			{"LowACVoltage",AppLangResource.ResourceManager.GetString("LowACVoltage", new CultureInfo(App.LanguagePreference))},
			{"LowBatteryVoltage",AppLangResource.ResourceManager.GetString("LowBatteryVoltage", new CultureInfo(App.LanguagePreference))},
			{"LowCoolantLevel",AppLangResource.ResourceManager.GetString("LowCoolantLevel", new CultureInfo(App.LanguagePreference))},
			{"LowCoolantTemperature",AppLangResource.ResourceManager.GetString("LowCoolantTemperature", new CultureInfo(App.LanguagePreference))},
			{"LowFuelLevel",AppLangResource.ResourceManager.GetString("LowFuelLevel", new CultureInfo(App.LanguagePreference))},
			{"LowOilPressure",AppLangResource.ResourceManager.GetString("LowOilPressure", new CultureInfo(App.LanguagePreference))},
			{"NotInAuto",AppLangResource.ResourceManager.GetString("NotInAuto", new CultureInfo(App.LanguagePreference))},
			{"OverCurrent",AppLangResource.ResourceManager.GetString("Overcurrent", new CultureInfo(App.LanguagePreference))},
			{"PreHighEngineTemperature",AppLangResource.ResourceManager.GetString("PreHighEngineTemperature", new CultureInfo(App.LanguagePreference))},
			{"PreLowOilPressure",AppLangResource.ResourceManager.GetString("PreLowOilPressure", new CultureInfo(App.LanguagePreference))},
			{"ReverseKvar",AppLangResource.ResourceManager.GetString("ReversekVAR", new CultureInfo(App.LanguagePreference))},
			{"ReverseKW",AppLangResource.ResourceManager.GetString("ReverseKW", new CultureInfo(App.LanguagePreference))},
			{"Running",AppLangResource.ResourceManager.GetString("Running", new CultureInfo(App.LanguagePreference))},
			{"ShortCircuit",AppLangResource.ResourceManager.GetString("ShortCircuit", new CultureInfo(App.LanguagePreference))},
			{"SupplyingLoad",AppLangResource.ResourceManager.GetString("SupplyingLoad", new CultureInfo(App.LanguagePreference))},
			{"UnderFrequency",AppLangResource.ResourceManager.GetString("UnderFrequency", new CultureInfo(App.LanguagePreference))},
			{"UtilityCircuitBreakerTripped",AppLangResource.ResourceManager.GetString("UtilityCircuitBreakerTripped", new CultureInfo(App.LanguagePreference))},
       };
        /// <summary>
        /// Bound refresh action. It reloads whatever asset CurrentAssetModel holds at the moment it
        /// is tapped.
        /// </summary>
        public ICommand RefreshButtonCommand { get; }

        /// <summary>
        /// Creates the working list and the published list so the first load can clear and fill
        /// them. AnnunciatorLocalDataCollection2 is left null until a load creates it.
        /// </summary>
        public AssetAnnunciatorPageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs,
            ErrorLogger errorLogger, IPopupService popupService)
            : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {
            AnnunciatorLocalDataCollection = new ObservableCollection<AssetDataAnnunciatorItemDetailModel>();
            AnnunciatorDataCollection = new ObservableCollection<AssetDataAnnunciatorItemDetailModel>();

            // RefreshScreen is async void, so the command's Execute returns before the reload
            // finishes.
            RefreshButtonCommand = new Command(() =>
            {
                RefreshScreen();
            });
        }

        /// <summary>
        /// Expects the navigation parameter to be an AssetDetailModel. Any other type, or null,
        /// becomes a null CurrentAssetModel through the as cast. The load then fails on reading its
        /// Id inside DisplayAnnunciatorCollection, which hides the loading dialog and reports the
        /// error itself.
        /// </summary>
        public async override void Init(object initData)
        {
            // Init is async void, so an exception escaping it would be raised on the
            // synchronization context with no caller to catch it. This catch stops that, while
            // errors from the load itself are already handled inside DisplayAnnunciatorCollection.
            try
            {
                var currentAssetDetails = initData as AssetDetailModel;
                CurrentAssetModel = currentAssetDetails;
                await DisplayAnnunciatorCollection(CurrentAssetModel);
            }
            catch(Exception e) { }
        }

        public override void ReverseInit(object returnedData)
        {

        }

        /// <summary>
        /// Reloads using CurrentAssetModel, which the previous load set to the fetched details. If
        /// that fetch returned null, this reload fails on the null Id and ends in the load's error
        /// handling.
        /// </summary>
        async void RefreshScreen()
        {
            await DisplayAnnunciatorCollection(CurrentAssetModel);
        }

        /// <summary>
        /// Runs one complete load inside a single try block, so the loading dialog is hidden
        /// whether the load succeeds or fails. The order matters: fetch, clear, build items, call
        /// SetDetails (which needs the raw names), filter, then sort and publish. Callers never see
        /// an exception, because all of them are logged here.
        /// </summary>
        private async Task DisplayAnnunciatorCollection(AssetDetailModel currentAssetModel)
        {
            try
            {

                // The dialog shown here is hidden on both the success path and the failure path
                // below. Any new exit added after this point must also call HideHud.
                UserDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("GettingAnnunciatorDetails", new CultureInfo(App.LanguagePreference)));
                // The fetch runs before the lists are cleared, so the previous items stay on
                // screen while it is pending and remain there if it throws.
                var details = await _assetServices.GetSingleAssetAsync(currentAssetModel.Id);
                // Clearing in place empties the published list right away. The rebuilt list
                // replaces it at the end of this method.
                if(AnnunciatorDataCollection.Count > 0)
                {
                    AnnunciatorDataCollection.Clear();
                }
                if (AnnunciatorLocalDataCollection.Count > 0) {
                    AnnunciatorLocalDataCollection.Clear();
                }
                // CurrentAssetModel takes the fetched details even when they are null, and later
                // refreshes read the Id from it.
                CurrentAssetModel = details;
                if (details != null)
                {
                    // The category match ignores case and skips points with no category. ToList
                    // produces a mutable list so SourceStatus points can be appended to it.
                    var allAnnunicatorItems = details.TelemetryMetadata.Where(x => x.category != null && x.category.Equals("Annunciator", System.StringComparison.OrdinalIgnoreCase)).ToList();
                    if (details.Kind == AssetKind.TransferSwitch)
                    {
                        // For transfer switches, the SourceStatus points are appended after the
                        // Annunciator points, in metadata order. They go through the same lamp,
                        // category and title mapping.
                        var allTransferSwitchSourceStatus = details.TelemetryMetadata.Where(x => x.category != null && x.category.Equals("SourceStatus", System.StringComparison.OrdinalIgnoreCase));
                        if(allTransferSwitchSourceStatus != null && allTransferSwitchSourceStatus.Count() > 0)
                        {
                            foreach(var item in allTransferSwitchSourceStatus)
                            {
                                allAnnunicatorItems.Add(item);
                            }
                        }
                    }
                    foreach (var item in allAnnunicatorItems)
                    {
                        var assetDataAnnunciatorItemDetailModel = new AssetDataAnnunciatorItemDetailModel();
                        // ledLight is compared case-sensitively, so "Green" or null leaves
                        // LedColor at the model's default, and "amber" uses the yellow image.
                        // SetDetails may later replace any of these with the gray image.
                        if (item.ledLight == "green")
                        {
                            assetDataAnnunciatorItemDetailModel.LedColor = "greenannunciatorcircle.png";
                        }
                        else if (item.ledLight == "amber")
                        {
                            assetDataAnnunciatorItemDetailModel.LedColor = "yellowannunciatorcircle.png";
                        }
                        else if (item.ledLight == "red")
                        {
                            assetDataAnnunciatorItemDetailModel.LedColor = "redannunciatorcircle.png";
                        }
                        else if (item.ledLight == "gray")
                        {
                            assetDataAnnunciatorItemDetailModel.LedColor = "grayannunciatorcircle.png";
                        }
                        // The category string depends only on the asset kind. Generator sets, and
                        // every kind other than transfer switch and master control, get "nfpa110".
                        if(details.Kind == AssetKind.TransferSwitch)
                        {
                            assetDataAnnunciatorItemDetailModel.AnnunciatorCategory = "NfpaStatus";
                        }
                        else if (details.Kind == AssetKind.MasterControl)
                        {
                            assetDataAnnunciatorItemDetailModel.AnnunciatorCategory = "ExtendedAnnunATS";
                        }
                        else
                        {
                            assetDataAnnunciatorItemDetailModel.AnnunciatorCategory = "nfpa110";
                        }
                        // AnnunciatorStatus keeps the raw point name. SetDetails matches that name
                        // against the last telemetry before it may overwrite the field with
                        // display text.
                        assetDataAnnunciatorItemDetailModel.AnnunciatorStatus = item?.name;
                        // Only master-control points get a mapped title here. For every other
                        // kind, the title starts as the raw name, which is also the key SetDetails
                        // looks up in annunciatorStatuses.
                        if(details.Kind == AssetKind.MasterControl)
                        {
                            SetAnnunciatorTitle(assetDataAnnunciatorItemDetailModel, item);
                        }
                        else
                        {
                            assetDataAnnunciatorItemDetailModel.AnnunciatorStatusTitle = item?.name;
                        }
                        // Every item starts active. SetDetails sets Active to 0 only for
                        // unreported points of generator sets, master controls and transfer
                        // switches, so items of other kinds stay active with their ledLight image.
                        assetDataAnnunciatorItemDetailModel.Active = 1;
                        AnnunciatorLocalDataCollection.Add(assetDataAnnunciatorItemDetailModel);
                    }
                    // Runs once all items of this load are in the list, and tests them against the
                    // LastTelemetry of the just-fetched details.
                    SetDetails(CurrentAssetModel, AnnunciatorLocalDataCollection);
                }
                // This runs even when details were null, giving an empty list. Items whose title
                // ended up null or empty are left out, whether from a point with no name or a
                // missing resource string.
                AnnunciatorLocalDataCollection2 = new ObservableCollection<AssetDataAnnunciatorItemDetailModel>();
                foreach(var item in AnnunciatorLocalDataCollection)
                {
                    if(!string.IsNullOrEmpty(item.AnnunciatorStatusTitle))
                    {
                        AnnunciatorLocalDataCollection2.Add(item);
                    }
                }
                // The filtered list is published first and then read back to build the sorted
                // copy. PropertyChanged therefore fires twice, and bindings end up on the sorted
                // copy.
                AnnunciatorDataCollection = AnnunciatorLocalDataCollection2;
                // Sorting by descending bool puts true, meaning active, first. OrderByDescending
                // is stable, so each group keeps its metadata order. Example: A(0), B(1), C(0),
                // D(1) becomes B, D, A, C.
                AnnunciatorDataCollection = new ObservableCollection<AssetDataAnnunciatorItemDetailModel>(AnnunciatorDataCollection.OrderByDescending(item => item.Active == 1));
                // The prefix comes from the app's resources, but ToLongTimeString formats with the
                // current thread culture, not App.LanguagePreference.
                LastRefreshTime = AppLangResource.ResourceManager.GetString("Updated_at", new CultureInfo(App.LanguagePreference)) + DateTime.Now.ToLongTimeString();
                UserDialogs.HideHud();
            }
            catch (Exception e)
            {
                // Hides the loading dialog, which would otherwise stay open after a failure. It
                // then passes a fixed message and the exception to the error logger. The lists
                // keep whatever state they had reached when the failure happened.
                UserDialogs.HideHud();
                _errorLogger.LogErrorWithToast("Unable to Get Annunciator Details", e);
            }
        }

        /// <summary>
        /// Maps a master-control point name, ignoring case, to a localized title, and names not
        /// listed keep the raw name. A non-null item must have a non-null name, since Equals is
        /// called on it. Example: "NotInAuto" gets the ManualModeON text, so the later table lookup
        /// no longer finds the "NotInAuto" key. An unlisted name such as "LowFuelLevel" stays raw,
        /// so SetDetails then replaces it with the table's text.
        /// </summary>
        private void SetAnnunciatorTitle(AssetDataAnnunciatorItemDetailModel asset, TelemetryMetadatum item)
        {
            if (item != null && item.name.Equals("NotInAuto", System.StringComparison.OrdinalIgnoreCase))
            {
                asset.AnnunciatorStatusTitle = AppLangResource.ResourceManager.GetString("ManualModeON", new CultureInfo(App.LanguagePreference));
            }
            else if (item != null && item.name.Equals("CommonAlarm", System.StringComparison.OrdinalIgnoreCase))
            {
                asset.AnnunciatorStatusTitle = AppLangResource.ResourceManager.GetString("CommonAlarm", new CultureInfo(App.LanguagePreference));
            }
            else if (item != null && item.name.Equals("FailToSynchronize", System.StringComparison.OrdinalIgnoreCase))
            {
                asset.AnnunciatorStatusTitle = AppLangResource.ResourceManager.GetString("FailtoSync", new CultureInfo(App.LanguagePreference));
            }
            else if (item != null && item.name.Equals("Gen1Available", System.StringComparison.OrdinalIgnoreCase))
            {
                // The resource names for the generator-available titles contain a '#', unlike the
                // point names they are matched from.
                asset.AnnunciatorStatusTitle = AppLangResource.ResourceManager.GetString("Gen#1Available", new CultureInfo(App.LanguagePreference));
            }
            else if (item != null && item.name.Equals("Gen2Available", System.StringComparison.OrdinalIgnoreCase))
            {
                asset.AnnunciatorStatusTitle = AppLangResource.ResourceManager.GetString("Gen#2Available", new CultureInfo(App.LanguagePreference));
            }
            else if (item != null && item.name.Equals("Gen3Available", System.StringComparison.OrdinalIgnoreCase))
            {
                asset.AnnunciatorStatusTitle = AppLangResource.ResourceManager.GetString("Gen#3Available", new CultureInfo(App.LanguagePreference));
            }
            else if (item != null && item.name.Equals("Gen4Available", System.StringComparison.OrdinalIgnoreCase))
            {
                asset.AnnunciatorStatusTitle = AppLangResource.ResourceManager.GetString("Gen#4Available", new CultureInfo(App.LanguagePreference));
            }
            else if (item != null && item.name.Equals("TestExerciseInProgress", System.StringComparison.OrdinalIgnoreCase))
            {
                asset.AnnunciatorStatusTitle = AppLangResource.ResourceManager.GetString("TestModeisON", new CultureInfo(App.LanguagePreference));
            }
            else if (item != null && item.name.Equals("ExtendedParallelingON", System.StringComparison.OrdinalIgnoreCase))
            {
                asset.AnnunciatorStatusTitle = AppLangResource.ResourceManager.GetString("ExtendedParallelingON", new CultureInfo(App.LanguagePreference));
            }
            else if (item != null && item.name.Equals("BusUnderFreqOverload", System.StringComparison.OrdinalIgnoreCase))
            {
                asset.AnnunciatorStatusTitle = AppLangResource.ResourceManager.GetString("BUSUnderFreqOverload", new CultureInfo(App.LanguagePreference));
            }
            else if (item != null && item.name.Equals("LoadDemandModeON", System.StringComparison.OrdinalIgnoreCase))
            {
                asset.AnnunciatorStatusTitle = AppLangResource.ResourceManager.GetString("LoadDemandModeON", new CultureInfo(App.LanguagePreference));
            }
            else if (item != null && item.name.Equals("ControllerMalfunction", System.StringComparison.OrdinalIgnoreCase))
            {
                asset.AnnunciatorStatusTitle = AppLangResource.ResourceManager.GetString("ControllerMalfunction", new CultureInfo(App.LanguagePreference));
            }
            else if (item != null && item.name.Equals("Source1Connected", System.StringComparison.OrdinalIgnoreCase))
            {
                asset.AnnunciatorStatusTitle = AppLangResource.ResourceManager.GetString("Source1Connected", new CultureInfo(App.LanguagePreference));
            }
            else if (item != null && item.name.Equals("Source2Connected", System.StringComparison.OrdinalIgnoreCase))
            {
                asset.AnnunciatorStatusTitle = AppLangResource.ResourceManager.GetString("Source2Connected", new CultureInfo(App.LanguagePreference));
            }
            else
            {
                // Also covers a null item, which gives a null title, so that item is dropped later
                // by the empty-title filter.
                asset.AnnunciatorStatusTitle = item?.name;
            }
        }

        /// <summary>
        /// Applies the last telemetry to one load's items, branch by asset kind. Each branch first
        /// dims points not reported, then swaps in table text. That order is required, because the
        /// swap overwrites AnnunciatorStatus, which the activity test reads. Kinds outside the
        /// three branches are left unchanged. details.LastTelemetry and its Properties must be
        /// non-null, or the resulting exception ends the load in the caller's catch.
        /// </summary>
        private void SetDetails(AssetDetailModel details, ObservableCollection<AssetDataAnnunciatorItemDetailModel> result)
        {
            if (details.Kind == AssetKind.GeneratorSet)
            {
                foreach (var item in result)
                {
                    // An item counts as active when its raw name is, ignoring case, one of the
                    // comma-separated entries of any string value of the last telemetry. A name
                    // that is only part of another active name stays dim, so "HighEngineTemperature"
                    // does not light for "PreHighEngineTemperature". Non-string values are ignored.
                    if (!details.LastTelemetry.Properties.Any(x => x.Value != null && x.Value is string && (x.Value as string).Split(',').Any(s => s.Trim().Equals(item.AnnunciatorStatus, System.StringComparison.OrdinalIgnoreCase))))
                    {
                        // An unreported item drops to the gray image, whatever ledLight gave it.
                        // Setting Active to 0 sends it below the active items in the final sort.
                        item.LedColor = "grayannunciatorcircle.png";
                        item.Active = 0;
                    }
                    // For generator sets, the title here is the raw name. On a hit, both the
                    // status and the title get the localized text, for example raw
                    // "LowOilPressure" becomes the LowOilPressure resource text. A name with no
                    // key keeps its raw name as the shown title. A null title makes TryGetValue
                    // throw ArgumentNullException, which ends the load in the caller's catch.
                    if (annunciatorStatuses.TryGetValue(item.AnnunciatorStatusTitle, out string value))
                    {
                        item.AnnunciatorStatus = item.AnnunciatorStatusTitle = value;
                    }
                }
            }
            else if (details.Kind == AssetKind.MasterControl)
            {
                foreach (var item in result)
                {
                    // This uses the same activity test as generator sets, applied to the
                    // master-control items.
                    if (!details.LastTelemetry.Properties.Any(x => x.Value != null && x.Value is string && (x.Value as string).Split(',').Any(s => s.Trim().Equals(item.AnnunciatorStatus, System.StringComparison.OrdinalIgnoreCase))))
                    {
                        // Master-control items are dimmed the same way as generator-set items,
                        // before their status text is replaced.
                        item.LedColor = "grayannunciatorcircle.png";
                        item.Active = 0;
                    }
                    // Here a null title is skipped rather than thrown. The title may already be
                    // localized by SetAnnunciatorTitle, so a hit only occurs where the title is
                    // still a raw name, or where the localized text equals a key.
                    if (annunciatorStatuses != null && item.AnnunciatorStatusTitle != null && annunciatorStatuses.TryGetValue(item.AnnunciatorStatusTitle, out string value))
                    {
                        item.AnnunciatorStatus = item.AnnunciatorStatusTitle = value;
                    }
                }
            }
            else if (details.Kind == AssetKind.TransferSwitch)
            {
                foreach (var item in result)
                {
                    // This uses the same activity test, which for transfer switches also
                    // covers the SourceStatus points.
                    if (!details.LastTelemetry.Properties.Any(x => x.Value != null && x.Value is string && (x.Value as string).Split(',').Any(s => s.Trim().Equals(item.AnnunciatorStatus, System.StringComparison.OrdinalIgnoreCase))))
                    {
                        // Transfer-switch items, SourceStatus points included, are dimmed the same
                        // way when unreported.
                        item.LedColor = "grayannunciatorcircle.png";
                        item.Active = 0;
                    }
                    // Transfer-switch titles are raw names, SourceStatus names included. As in the
                    // generator-set branch, a null title throws here instead of being skipped.
                    if (annunciatorStatuses.TryGetValue(item.AnnunciatorStatusTitle, out string value))
                    {
                        item.AnnunciatorStatus = item.AnnunciatorStatusTitle = value;
                    }
                }
            }
        }
    }
}
