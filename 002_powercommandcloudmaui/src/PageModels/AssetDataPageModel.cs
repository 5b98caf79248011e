/*
 * Builds the data menu for one asset and opens the detail page the user picks from it. Init takes
 * the asset passed in on navigation and stores it in CurrentAssetModel. It then fills either a
 * list of localized menu labels or a list of key/value rows, depending on the asset kind. Picking
 * a label sets SingleAssetDataMenuSelectedItem, whose setter calls NavigateToDataPage. That method
 * matches the label against localized resource strings and pushes the matching page model, handing
 * it the same asset.
 */
using powercommandcloud_maui.AppLanguages;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Models;
using Controls.UserDialogs.Maui;
using powercommandcloud_maui.Misc;
using powercommandcloud_maui.Misc.Enums;
using powercommandcloud_maui.Services.ClientInfoServices;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Input;
using CommunityToolkit.Maui.Core;

namespace powercommandcloud_maui.PageModels
{
    /// <summary>
    /// Page model for the asset data screen; it gets its services and CurrentAssetModel from
    /// BasePageModel.
    /// </summary>
    public class AssetDataPageModel : BasePageModel
    {
        /// <summary>
        /// Localized labels for generator set, transfer switch and master control assets; stays
        /// null for other kinds because Init only creates it in those branches.
        /// </summary>
        private ObservableCollection<string> _assetDataMenuCollection;
        private string _singleAssetDataMenuSelectedItem;
        /// <summary>
        /// Rows for the ArrowUnit kind, filled from the last telemetry or with "-" placeholders.
        /// </summary>
        private ObservableCollection<AppArrowModel> _arrowDataCollection;
        private bool _arrowDataCollectionVisible;
        private bool _singleAssetDataMenuCollectionVisible;

        public AssetDataPageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs,
            ErrorLogger errorLogger, IPopupService popupService) : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {
            // The prefix is looked up in the culture named by App.LanguagePreference and joined to
            // the current local time. If the lookup returns null, the concatenation yields the
            // time alone.
            LastRefreshTime = AppLangResource.ResourceManager.GetString("Updated_at", new CultureInfo(App.LanguagePreference)) + DateTime.Now.ToLongTimeString();
        }

        public ObservableCollection<string> AssetDataMenuCollection
        {
            get => _assetDataMenuCollection;
            set
            {
                _assetDataMenuCollection = value;
                RaisePropertyChanged(nameof(AssetDataMenuCollection));
            }
        }

        /// <summary>
        /// Selection doubles as a navigation trigger. The setter raises the change before
        /// navigating, so the view sees the selection first.
        /// </summary>
        public string SingleAssetDataMenuSelectedItem
        {
            get => _singleAssetDataMenuSelectedItem;
            set
            {
                _singleAssetDataMenuSelectedItem = value;
                RaisePropertyChanged(nameof(SingleAssetDataMenuSelectedItem));
                // The null check keeps the reset to null inside NavigateToDataPage from
                // re-entering this setter's navigation path.
                if (SingleAssetDataMenuSelectedItem != null)
                {
                    NavigateToDataPage(SingleAssetDataMenuSelectedItem);
                }
            }
        }

        public ObservableCollection<AppArrowModel> ArrowDataCollection
        {
            get => _arrowDataCollection;
            set
            {
                _arrowDataCollection = value;
                RaisePropertyChanged(nameof(ArrowDataCollection));
            }
        }

        public bool ArrowDataCollectionVisible
        {
            get => _arrowDataCollectionVisible;
            set
            {
                _arrowDataCollectionVisible = value;
                RaisePropertyChanged(nameof(ArrowDataCollectionVisible));
            }
        }

        public bool SingleAssetDataMenuCollectionVisible
        {
            get => _singleAssetDataMenuCollectionVisible;
            set
            {
                _singleAssetDataMenuCollectionVisible = value;
                RaisePropertyChanged(nameof(SingleAssetDataMenuCollectionVisible));
            }
        }

        public ICommand RefreshButtonCommand { get; }

        /// <summary>
        /// The method is async void, so callers cannot await it. The try block catches any failure,
        /// including one after an await, and shows it through the error logger instead of letting
        /// it escape.
        /// </summary>
        public override async void Init(object initData)
        {
            try
            {
                // The `as` cast gives null when initData is not an AssetDetailModel. Reading Kind
                // on the next line then throws, and the catch block below handles it.
                AssetDetailModel assetDetailModel = initData as AssetDetailModel;
                CurrentAssetModel = assetDetailModel;

                // Each branch first sets its visibility flag and builds a new collection. Menu
                // labels are added in display order, and each one is the resource string for the
                // current language preference.
                if (CurrentAssetModel.Kind == AssetKind.GeneratorSet)
                {
                    AssetDataMenuCollection = new ObservableCollection<string>();
                    SingleAssetDataMenuCollectionVisible = true;

                    // With no capability data, the menu stays empty but visible, and the alert is
                    // the only output.
                    if (CurrentAssetModel.Capabilities == null)
                    {
                        await _userDialogs.AlertAsync(
                            AppLangResource.ResourceManager.GetString("UnabletoGetDeviceCapabilities", new CultureInfo(App.LanguagePreference)),
                            AppLangResource.ResourceManager.GetString("Error", new CultureInfo(App.LanguagePreference)),
                            AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));
                        // Returning here skips the capability checks below, which would otherwise
                        // read the null Capabilities.
                        return;
                    }

                    // Each label is added only when Capabilities contains its exact key. A
                    // generator set reporting "EngineData" and "Annunciator" gets two entries, in
                    // the order Engine then Annunciator.
                    if (CurrentAssetModel.Capabilities.Contains("Alternator"))
                    {
                        AssetDataMenuCollection.Add(AppLangResource.ResourceManager.GetString("GenSets_Alternator", new CultureInfo(App.LanguagePreference)));
                    }
                    if (CurrentAssetModel.Capabilities.Contains("EngineData"))
                    {
                        AssetDataMenuCollection.Add(AppLangResource.ResourceManager.GetString("GenSets_Engine", new CultureInfo(App.LanguagePreference)));
                    }
                    if (CurrentAssetModel.Capabilities.Contains("Annunciator"))
                    {
                        AssetDataMenuCollection.Add(AppLangResource.ResourceManager.GetString("GenSets_Annunciator", new CultureInfo(App.LanguagePreference)));
                    }
                }
                else if (CurrentAssetModel.Kind == AssetKind.TransferSwitch)
                {
                    AssetDataMenuCollection = new ObservableCollection<string>();
                    SingleAssetDataMenuCollectionVisible = true;

                    if (CurrentAssetModel.Capabilities == null)
                    {
                        await _userDialogs.AlertAsync(AppLangResource.ResourceManager.GetString("UnabletoGetDeviceCapabilities", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Error", new CultureInfo(App.LanguagePreference)),
                            AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));
                        return;
                    }

                    if (CurrentAssetModel.Capabilities.Contains("LoadData"))
                    {
                        AssetDataMenuCollection.Add(AppLangResource.ResourceManager.GetString("LoadData", new CultureInfo(App.LanguagePreference)));
                    }
                    if (CurrentAssetModel.Capabilities.Contains("Source1"))
                    {
                        AssetDataMenuCollection.Add(AppLangResource.ResourceManager.GetString("Source1", new CultureInfo(App.LanguagePreference)));
                    }
                    if (CurrentAssetModel.Capabilities.Contains("Source2"))
                    {
                        AssetDataMenuCollection.Add(AppLangResource.ResourceManager.GetString("Source2", new CultureInfo(App.LanguagePreference)));
                    }

                    // The source status entry is added whatever the capabilities are. It sits
                    // after the optional Source1/Source2 entries and before the optional
                    // annunciator entry.
                    AssetDataMenuCollection.Add(AppLangResource.ResourceManager.GetString("ActiveTransferSwitch_SourceStatus", new CultureInfo(App.LanguagePreference)));

                    if (CurrentAssetModel.Capabilities.Contains("Annunciator"))
                    {
                        AssetDataMenuCollection.Add(AppLangResource.ResourceManager.GetString("ActiveTransferSwitch_Annunciator", new CultureInfo(App.LanguagePreference)));
                    }
                }
                else if (CurrentAssetModel.Kind == AssetKind.MasterControl)
                {
                    // Master control assets do not consult Capabilities. They always get the same
                    // five entries in a fixed order.
                    AssetDataMenuCollection = new ObservableCollection<string>();
                    SingleAssetDataMenuCollectionVisible = true;

                    AssetDataMenuCollection.Add(AppLangResource.ResourceManager.GetString("System_Data", new CultureInfo(App.LanguagePreference)));

                    AssetDataMenuCollection.Add(AppLangResource.ResourceManager.GetString("Source1", new CultureInfo(App.LanguagePreference)));
                    AssetDataMenuCollection.Add(AppLangResource.ResourceManager.GetString("Source2", new CultureInfo(App.LanguagePreference)));

                    AssetDataMenuCollection.Add(AppLangResource.ResourceManager.GetString("SourceStatus", new CultureInfo(App.LanguagePreference)));

                    AssetDataMenuCollection.Add(AppLangResource.ResourceManager.GetString("Annunciator", new CultureInfo(App.LanguagePreference)));
                }
                else if (CurrentAssetModel.Kind == AssetKind.ArrowUnit)
                {
                    // Arrow units use the key/value list instead of the menu, so
                    // AssetDataMenuCollection is left untouched here.
                    ArrowDataCollectionVisible = true;
                    ArrowDataCollection = new ObservableCollection<AppArrowModel>();

                    // With telemetry, one row is created for each property the mapper recognizes.
                    // Without it, a fixed set of placeholder rows keeps the layout filled.
                    if (CurrentAssetModel.LastTelemetry != null)
                    {
                        foreach (var property in CurrentAssetModel.LastTelemetry.Properties)
                        {
                            // Property values are turned into strings before mapping; a null value
                            // is passed as null rather than throwing.
                            var (key, value) = ArrowModelMapper.MapToArrowModel(property.Name, property.Value?.ToString());

                            // A null key means the mapper has no row for this property, so it is
                            // left out of the list.
                            if (key != null)
                            {
                                ArrowDataCollection.Add(new AppArrowModel
                                {
                                    ArrowGetSetKey = key,
                                    ArrowGetSetValue = value
                                });
                            }
                        }
                    }
                    else
                    {
                        // Sixteen placeholder labels, each shown with "-" as its value until
                        // telemetry is present.
                        List<string> keys = new List<string>
                        {
                            "Fault Type",
                            "Is Remote Enabled",
                            "Is Running",
                            "Engine Runtime",
                            "Is StandBy Enabled",
                            "Power Source",
                            "Is Exercising",
                            "Load Status",
                            "Generator Percentage Load",
                            "Status",
                            "Engine Average Speed",
                            "Generator Frequency",
                            "Battery Voltage",
                            "Utility Available",
                            "Generator Voltage",
                            "Software Version"
                        };

                        foreach (var key in keys)
                        {
                            ArrowDataCollection.Add(new AppArrowModel
                            {
                                ArrowGetSetKey = key,
                                ArrowGetSetValue = "-"
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and shown as a toast. Collections built before the
                // failure stay as they are.
                _errorLogger.LogErrorWithToast("Unable to get Data Details", ex);
            }
        }

        /// <summary>
        /// The body is empty, so any data handed back to this page model is ignored.
        /// </summary>
        public override void ReverseInit(object returnedData)
        {
        }

        /// <summary>
        /// Called only from the SingleAssetDataMenuSelectedItem setter with a non-null label. A
        /// label that matches none of the branches leaves the selection set and navigates nowhere.
        /// </summary>
        private async void NavigateToDataPage(string singleAssetDataMenuSelectedItem)
        {
            // Labels are compared with resource strings fetched in the same culture that built the
            // menu, ignoring case under the current culture. In this branch, either of two
            // resource strings leads to the alternator page.
            if (singleAssetDataMenuSelectedItem.Equals(AppLangResource.ResourceManager.GetString("Alternator", new CultureInfo(App.LanguagePreference)), StringComparison.CurrentCultureIgnoreCase) ||
                singleAssetDataMenuSelectedItem.Equals(AppLangResource.ResourceManager.GetString("ActiveTransferSwitch_LoadData", new CultureInfo(App.LanguagePreference)), StringComparison.CurrentCultureIgnoreCase))
            {
                // The selection is cleared before the push, so choosing the same entry again after
                // returning triggers the setter once more. The setter's null check stops this
                // reset from navigating.
                SingleAssetDataMenuSelectedItem = null;
                // The pushed page model gets the same asset object that this page received in
                // Init.
                await CoreMethods.PushPageModel<AssetAlternatorPageModel>(CurrentAssetModel);
            }
            else if (singleAssetDataMenuSelectedItem.Equals(AppLangResource.ResourceManager.GetString("Engine", new CultureInfo(App.LanguagePreference)), StringComparison.CurrentCultureIgnoreCase))
            {
                SingleAssetDataMenuSelectedItem = null;
                await CoreMethods.PushPageModel<AssetEnginePageModel>(CurrentAssetModel);
            }
            else if (singleAssetDataMenuSelectedItem.Equals(AppLangResource.ResourceManager.GetString("Annunciator", new CultureInfo(App.LanguagePreference)), StringComparison.CurrentCultureIgnoreCase))
            {
                SingleAssetDataMenuSelectedItem = null;
                await CoreMethods.PushPageModel<AssetAnnunciatorPageModel>(CurrentAssetModel);
            }
            else if (singleAssetDataMenuSelectedItem.Equals(AppLangResource.ResourceManager.GetString("System_Data", new CultureInfo(App.LanguagePreference)), StringComparison.CurrentCultureIgnoreCase))
            {
                SingleAssetDataMenuSelectedItem = null;
                await CoreMethods.PushPageModel<AssetSystemDataPageModel>(CurrentAssetModel);
            }
            else if (singleAssetDataMenuSelectedItem.Equals(AppLangResource.ResourceManager.GetString("SourceStatus", new CultureInfo(App.LanguagePreference)), StringComparison.CurrentCultureIgnoreCase))
            {
                SingleAssetDataMenuSelectedItem = null;
                await CoreMethods.PushPageModel<AssetSourceStatusPageModel>(CurrentAssetModel);
            }
            else if (singleAssetDataMenuSelectedItem.Equals(AppLangResource.ResourceManager.GetString("Source1", new CultureInfo(App.LanguagePreference)), StringComparison.CurrentCultureIgnoreCase))
            {
                SingleAssetDataMenuSelectedItem = null;
                await CoreMethods.PushPageModel<DMCSource1PageModel>(CurrentAssetModel);
            }
            else if (singleAssetDataMenuSelectedItem.Equals(AppLangResource.ResourceManager.GetString("Source2", new CultureInfo(App.LanguagePreference)), StringComparison.CurrentCultureIgnoreCase))
            {
                SingleAssetDataMenuSelectedItem = null;
                await CoreMethods.PushPageModel<DMCSource2PageModel>(CurrentAssetModel);
            }
        }
    }
}
