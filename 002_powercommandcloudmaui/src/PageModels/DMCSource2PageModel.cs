/*
 * Shows one asset's SourceB telemetry as a table of rows, each with a localized label and up to
 * three phase values. Init stores the incoming asset and starts a load, and the refresh command
 * repeats the same load for the stored asset. Each load fetches the asset again through the
 * client-info service and rebuilds the shared observable collection in a fixed row order. A second
 * pass then rounds the shown numbers. Rows for current, total kVA, total kW and power factor
 * appear only for MasterControl assets. A missing reading is shown with the EmptyString resource
 * text.
 */
using CommunityToolkit.Maui.Core;
using Controls.UserDialogs.Maui;
using powercommandcloud_maui.AppLanguages;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Misc.Enums;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.Services.ClientInfoServices;
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace powercommandcloud_maui.PageModels
{
    /// <summary>
    /// The class reads and writes CurrentAssetModel, LastRefreshTime, UserDialogs,
    /// _clientInfoServices and _errorLogger, which come from the base class and are not declared
    /// here.
    /// </summary>
    public class DMCSource2PageModel : BasePageModel
    {
        /// <summary>
        /// Backing field for the rows bound to the page. It is created once in the constructor, and
        /// each load clears and refills this same instance rather than replacing it.
        /// </summary>
        private ObservableCollection<DataAlternatorItemDetailModel> _dMCSource1DataCollection;
        /// <summary>
        /// The setter raises a change notification only when the whole collection is replaced. Adds
        /// and clears inside it are signalled by the ObservableCollection itself.
        /// </summary>
        public ObservableCollection<DataAlternatorItemDetailModel> DMCSource1DataCollection
        {
            get
            {
                return _dMCSource1DataCollection;
            }
            set
            {
                _dMCSource1DataCollection = value;
                // The name passed here must match the property name the page binds to, or the page
                // will not see a replaced collection.
                RaisePropertyChanged(nameof(DMCSource1DataCollection));
            }
        }

        /// <summary>
        /// Bound to the refresh button. It runs RefreshScreen, which reloads the data for the asset
        /// that Init stored.
        /// </summary>
        public ICommand RefreshButtonCommand { get; }

        /// <summary>
        /// Placeholder text for any missing reading, read once per instance in the language set by
        /// App.LanguagePreference at construction. The rounding helpers find it by exact equality
        /// and return it unchanged, so every placeholder must be this same string.
        /// </summary>
        private readonly string EmptyString = AppLangResource.ResourceManager
            .GetString("EmptyString", new System.Globalization.CultureInfo(App.LanguagePreference));

        /// <summary>
        /// Passes the services to the base class and sets up the collection and command before any
        /// data exists. The page can therefore bind to an empty table until Init starts the first
        /// load.
        /// </summary>
        public DMCSource2PageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger, IPopupService popupService) : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {
            DMCSource1DataCollection = new ObservableCollection<DataAlternatorItemDetailModel>();
            RefreshButtonCommand = new Command(RefreshScreen);
        }

        public async override void Init(object initData)
        {
            try
            {
                // The navigation parameter is read with "as", so a value of another type gives
                // null here instead of throwing.
                var incomingData = initData as AssetDetailModel;
                this.CurrentAssetModel = incomingData;
                // The load is started without being awaited, so Init returns while the fetch is
                // still running. Errors raised inside the load's own try block are handled in
                // GetSource1Data and do not reach this catch. With a null model, the Id lookup
                // there throws and ends in that method's toast.
                GetSource1Data(CurrentAssetModel);
            }
            catch (Exception ex)
            {
                // This message covers only failures while storing the model and starting the load.
                // Failures in the load itself use the separate Source 2 message.
                _errorLogger.LogErrorWithToast("Unable to get System Data Details", ex);
            }
        }

        /// <summary>
        /// Nothing is reloaded when the user comes back from another page, so the table keeps the
        /// rows from the last load.
        /// </summary>
        public override void ReverseInit(object returnedData)
        {
        }

        /// <summary>
        /// Uses the same load as Init, for the asset stored then, so a refresh rebuilds the whole
        /// table and does not patch single rows.
        /// </summary>
        private void RefreshScreen()
        {
            GetSource1Data(CurrentAssetModel);
        }

        /// <summary>
        /// Fetches the asset, rebuilds the rows and stamps the refresh time. With telemetry, a
        /// MasterControl asset gets seven rows in this order: voltage L-L, voltage L-N, current,
        /// frequency, total kVA, total kW, power factor. Any other kind gets three rows: L-L, L-N
        /// and frequency. Each row is added even when its readings are absent, so the table shape
        /// depends only on the asset kind.
        /// </summary>
        private async void GetSource1Data(AssetDetailModel currentAssetModel)
        {
            try
            {
                // The loading overlay opens before the fetch and is closed both after success and
                // in the catch, so a failed load does not leave it on screen.
                UserDialogs.ShowLoading(AppLangResource.ResourceManager
                    .GetString("LoadingSourceData", new System.Globalization.CultureInfo(App.LanguagePreference)));
                // The asset is fetched again by Id instead of reusing the passed-in model, so the
                // rows show the service's latest telemetry.
                var assetDetails = await _clientInfoServices.GetSingleAssetAsync(currentAssetModel.Id);
                // Old rows are cleared only after the fetch returns. The previous values therefore
                // stay visible while loading, and they remain if the fetch throws.
                if(DMCSource1DataCollection.Count > 0)
                {
                    DMCSource1DataCollection.Clear();
                }                
                // The filled branch needs a non-null asset that has at least one telemetry
                // property. A null asset, missing telemetry or an empty property list all go to
                // the placeholder rows in the else branch.
                if (assetDetails != null && assetDetails.LastTelemetry != null && assetDetails.LastTelemetry.Properties != null && assetDetails.LastTelemetry.Properties.Count() > 0)
                {
                            // A three-phase row is filled when any one of its three property names
                            // is present. Names match case-insensitively, and with duplicates
                            // FirstOrDefault takes the first match. For example, if only
                            // SourceB_L1L2Voltage is reported, L1 gets that value plus the "v"
                            // unit text, and L2 and L3 get the placeholder.
                            if(assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceB_L1L2Voltage", StringComparison.OrdinalIgnoreCase)) ||
                                assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceB_L2L3Voltage", StringComparison.OrdinalIgnoreCase)) ||
                                assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceB_L3L1Voltage", StringComparison.OrdinalIgnoreCase)))
                            {
                                // Each cell looks up its property once to test for a non-empty
                                // value, treating a missing property or a null value as empty. It
                                // looks it up again to build the text, and that second lookup is
                                // reached only when the first one found a value.
                                DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("VoltageLL", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_L1L2Voltage", StringComparison.OrdinalIgnoreCase))?.Value?.ToString() ?? string.Empty) != string.Empty
                                                    ? assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_L1L2Voltage", StringComparison.OrdinalIgnoreCase)).Value?.ToString() + AppLangResource.ResourceManager.GetString("v", new System.Globalization.CultureInfo(App.LanguagePreference))
                                                    : EmptyString,
                                    AlternatorL2Value = (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_L2L3Voltage", StringComparison.OrdinalIgnoreCase))?.Value?.ToString() ?? string.Empty) != string.Empty
                                                    ? assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_L2L3Voltage", StringComparison.OrdinalIgnoreCase)).Value?.ToString() + AppLangResource.ResourceManager.GetString("v", new System.Globalization.CultureInfo(App.LanguagePreference))
                                                    : EmptyString,
                                    AlternatorL3Value = (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_L3L1Voltage", StringComparison.OrdinalIgnoreCase))?.Value?.ToString() ?? string.Empty) != string.Empty
                                                    ? assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_L3L1Voltage", StringComparison.OrdinalIgnoreCase)).Value?.ToString() + AppLangResource.ResourceManager.GetString("v", new System.Globalization.CultureInfo(App.LanguagePreference))
                                                    : EmptyString
                                });
                            }
                            else
                            {
                                // None of the line-to-line names is present. The row is still
                                // added, with placeholders, so the row order stays fixed.
                                DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("VoltageLL", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = EmptyString,
                                    AlternatorL2Value = EmptyString,
                                    AlternatorL3Value = EmptyString
                                });
                            }
                            // Same any-of-three rule and the same unit text as the line-to-line
                            // row, using the line-to-neutral names.
                            if (assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceB_L1NVoltage", StringComparison.OrdinalIgnoreCase)) ||
                                assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceB_L2NVoltage", StringComparison.OrdinalIgnoreCase)) ||
                                assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceB_L3NVoltage", StringComparison.OrdinalIgnoreCase)))
                            {
                                DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("VoltageLN", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_L1NVoltage", StringComparison.OrdinalIgnoreCase))?.Value?.ToString() ?? string.Empty) != string.Empty
                                                    ? assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_L1NVoltage", StringComparison.OrdinalIgnoreCase)).Value?.ToString() + AppLangResource.ResourceManager.GetString("v", new System.Globalization.CultureInfo(App.LanguagePreference))
                                                    : EmptyString,
                                    AlternatorL2Value = (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_L2NVoltage", StringComparison.OrdinalIgnoreCase))?.Value?.ToString() ?? string.Empty) != string.Empty
                                                    ? assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_L2NVoltage", StringComparison.OrdinalIgnoreCase)).Value?.ToString() + AppLangResource.ResourceManager.GetString("v", new System.Globalization.CultureInfo(App.LanguagePreference))
                                                    : EmptyString,
                                    AlternatorL3Value = (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_L3NVoltage", StringComparison.OrdinalIgnoreCase))?.Value?.ToString() ?? string.Empty) != string.Empty
                                                    ? assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_L3NVoltage", StringComparison.OrdinalIgnoreCase)).Value?.ToString() + AppLangResource.ResourceManager.GetString("v", new System.Globalization.CultureInfo(App.LanguagePreference))
                                                    : EmptyString
                                });
                            }
                            else
                            {
                                // Keeps the L-N row in second place even when no L-N reading is
                                // reported.
                                DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("VoltageLN", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = EmptyString,
                                    AlternatorL2Value = EmptyString,
                                    AlternatorL3Value = EmptyString
                                });
                            }

                            // Current is shown only for MasterControl assets. Other kinds get no
                            // current row at all, not even a placeholder.
                            if (assetDetails.Kind == AssetKind.MasterControl)
                            {
                                // Follows the same any-of-three rule as the voltage rows, with the
                                // "a" resource as the unit text.
                                if (assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceB_L1Current", StringComparison.OrdinalIgnoreCase)) ||
                                assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceB_L2Current", StringComparison.OrdinalIgnoreCase)) ||
                                assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceB_L3Current", StringComparison.OrdinalIgnoreCase)))
                                {
                                    DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                                    {
                                        AlternatorValue = AppLangResource.ResourceManager.GetString("Current", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                        AlternatorL1Value = (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_L1Current", StringComparison.OrdinalIgnoreCase))?.Value?.ToString() ?? string.Empty) != string.Empty
                                                    ? assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_L1Current", StringComparison.OrdinalIgnoreCase)).Value?.ToString() + AppLangResource.ResourceManager.GetString("a", new System.Globalization.CultureInfo(App.LanguagePreference))
                                            : EmptyString,
                                        AlternatorL2Value = (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_L2Current", StringComparison.OrdinalIgnoreCase))?.Value?.ToString() ?? string.Empty) != string.Empty
                                                    ? assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_L2Current", StringComparison.OrdinalIgnoreCase)).Value?.ToString() + AppLangResource.ResourceManager.GetString("a", new System.Globalization.CultureInfo(App.LanguagePreference))
                                            : EmptyString,
                                        AlternatorL3Value = (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_L3Current", StringComparison.OrdinalIgnoreCase))?.Value?.ToString() ?? string.Empty) != string.Empty
                                                    ? assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_L3Current", StringComparison.OrdinalIgnoreCase)).Value?.ToString() + AppLangResource.ResourceManager.GetString("a", new System.Globalization.CultureInfo(App.LanguagePreference))
                                            : EmptyString
                                    });
                                }
                                else
                                {
                                    // A MasterControl asset without current readings still gets
                                    // the row, which keeps the row after it in fourth place.
                                    DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                                    {
                                        AlternatorValue = AppLangResource.ResourceManager.GetString("Current", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                        AlternatorL1Value = EmptyString,
                                        AlternatorL2Value = EmptyString,
                                        AlternatorL3Value = EmptyString
                                    });
                                }

                            }
                            // Frequency is a single reading, so it goes in the L3 column and L1
                            // and L2 hold the placeholder. This row is added for every asset kind.
                            if (assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceB_FrequencyOp", StringComparison.OrdinalIgnoreCase)))
                            {
                                // Any has already found the property, so FirstOrDefault returns it
                                // here. Only an empty value text selects the placeholder.
                                DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("FrequencyUI", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = EmptyString,
                                    AlternatorL2Value = EmptyString,
                                    AlternatorL3Value = assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_FrequencyOp", StringComparison.OrdinalIgnoreCase)).Value.ToString() != string.Empty
                                                        ? assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_FrequencyOp", StringComparison.OrdinalIgnoreCase)).Value?.ToString() + AppLangResource.ResourceManager.GetString("hz", new System.Globalization.CultureInfo(App.LanguagePreference))
                                                        : EmptyString
                                });
                            }
                            else
                            {
                                // With no frequency property, the row still takes its fixed
                                // position, showing placeholders only.
                                DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("FrequencyUI", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = EmptyString,
                                    AlternatorL2Value = EmptyString,
                                    AlternatorL3Value = EmptyString
                                });
                            }

                            // Total kVA, total kW and power factor each repeat the MasterControl
                            // check. Like frequency, each puts its single reading in the L3
                            // column.
                            if (assetDetails.Kind == AssetKind.MasterControl)
                            {
                                if (assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceB_TotalKva", StringComparison.OrdinalIgnoreCase)))
                                {
                                    // Unlike the other units, the kVA unit is joined with an
                                    // explicit space. TryRoundValueWithSuffix later splits on that
                                    // space to separate the number from the unit.
                                    DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                                    {
                                        AlternatorValue = AppLangResource.ResourceManager.GetString("TotalKva", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                        AlternatorL1Value = EmptyString,
                                        AlternatorL2Value = EmptyString,
                                        AlternatorL3Value = assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_TotalKva", StringComparison.OrdinalIgnoreCase)).Value.ToString() != string.Empty
                                                        ? assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_TotalKva", StringComparison.OrdinalIgnoreCase)).Value?.ToString() + " " + AppLangResource.ResourceManager.GetString("kva", new System.Globalization.CultureInfo(App.LanguagePreference))
                                                        : EmptyString
                                    });
                                }
                                else
                                {
                                    DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                                    {
                                        AlternatorValue = AppLangResource.ResourceManager.GetString("TotalKva", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                        AlternatorL1Value = EmptyString,
                                        AlternatorL2Value = EmptyString,
                                        AlternatorL3Value = EmptyString
                                    });
                                }
                            }

                            // Total kW is rounded to a whole number in the later pass, like every
                            // row except power factor.
                            if (assetDetails.Kind == AssetKind.MasterControl)
                            {
                                if (assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceB_TotalKw", StringComparison.OrdinalIgnoreCase)))
                                {
                                    // The label key TotalkWa and the unit key kw are looked up
                                    // exactly as spelled, so the resources must hold these keys.
                                    DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                                    {
                                        AlternatorValue = AppLangResource.ResourceManager.GetString("TotalkWa", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                        AlternatorL1Value = EmptyString,
                                        AlternatorL2Value = EmptyString,
                                        AlternatorL3Value = assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_TotalKw", StringComparison.OrdinalIgnoreCase)).Value.ToString() != string.Empty
                                                        ? assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_TotalKw", StringComparison.OrdinalIgnoreCase)).Value?.ToString() + AppLangResource.ResourceManager.GetString("kw", new System.Globalization.CultureInfo(App.LanguagePreference))
                                                        : EmptyString
                                    });
                                }
                                else
                                {
                                    DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                                    {
                                        AlternatorValue = AppLangResource.ResourceManager.GetString("TotalkWa", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                        AlternatorL1Value = EmptyString,
                                        AlternatorL2Value = EmptyString,
                                        AlternatorL3Value = EmptyString
                                    });
                                }
                            }

                            // This is the last MasterControl check, so the power factor row is
                            // always the final row of a MasterControl table.
                            if (assetDetails.Kind == AssetKind.MasterControl) 
                            { 
                            if (assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceB_TotalPowerFactor", StringComparison.OrdinalIgnoreCase)))
                            {
                                // Power factor has no unit appended. The later pass therefore
                                // rounds it with TryRoundValue to two decimals instead of
                                // splitting off a suffix.
                                DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("TotalPowFactor", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = EmptyString,
                                    AlternatorL2Value = EmptyString,
                                    AlternatorL3Value = assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_TotalPowerFactor", StringComparison.OrdinalIgnoreCase)).Value.ToString() != string.Empty
                                                    ? assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceB_TotalPowerFactor", StringComparison.OrdinalIgnoreCase)).Value.ToString()
                                                    : EmptyString
                                });
                            }
                            else
                            {
                                DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("TotalPowFactor", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = EmptyString,
                                    AlternatorL2Value = EmptyString,
                                    AlternatorL3Value = EmptyString
                                });
                            }
                            }

                            // A second pass over every row just built. Rows are told apart by
                            // their localized label, so the power factor row is the one whose
                            // AlternatorValue equals the TotalPowFactor text. Label texts must
                            // stay distinct for this match to pick only that row.
                            foreach (var item in DMCSource1DataCollection)
                            {
                                if(item.AlternatorValue == AppLangResource.ResourceManager.GetString("TotalPowFactor", new System.Globalization.CultureInfo(App.LanguagePreference)))
                                {
                                    // Rounds to two decimals with halves going away from zero, so
                                    // a reading of 0.125 becomes 0.13. L1 and L2 of this row hold
                                    // the placeholder and come back unchanged.
                                    item.AlternatorL1Value = TryRoundValue(item.AlternatorL1Value.ToString(), 2);
                                    item.AlternatorL2Value = TryRoundValue(item.AlternatorL2Value.ToString(), 2);
                                    item.AlternatorL3Value = TryRoundValue(item.AlternatorL3Value, 2);
                                }
                                else
                                {
                                    // Every other row is rounded to a whole number with its unit
                                    // kept. For example, "230.6 V" becomes "231 V", and
                                    // placeholders pass through unchanged.
                                    item.AlternatorL1Value = TryRoundValueWithSuffix(item.AlternatorL1Value.ToString(), 0);
                                    item.AlternatorL2Value = TryRoundValueWithSuffix(item.AlternatorL2Value, 0);
                                    item.AlternatorL3Value = TryRoundValueWithSuffix(item.AlternatorL3Value, 0);
                                }
                            }
                }
                else
                {
                    // Placeholder table for when no telemetry is available. It follows the filled
                    // layout, except that the frequency row uses the RunningFrequencyUI label
                    // instead of FrequencyUI.
                    DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                    {
                        AlternatorValue = AppLangResource.ResourceManager.GetString("VoltageLL", new System.Globalization.CultureInfo(App.LanguagePreference)),
                        AlternatorL1Value = EmptyString,
                        AlternatorL2Value = EmptyString,
                        AlternatorL3Value = EmptyString
                    });

                    DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                    {
                        AlternatorValue = AppLangResource.ResourceManager.GetString("VoltageLN", new System.Globalization.CultureInfo(App.LanguagePreference)),
                        AlternatorL1Value = EmptyString,
                        AlternatorL2Value = EmptyString,
                        AlternatorL3Value = EmptyString
                    });

                    // assetDetails may be null in this branch, so Kind is read with ?. A null
                    // asset does not equal MasterControl, so it gets only the three rows used for
                    // other kinds.
                    if (assetDetails?.Kind == AssetKind.MasterControl)
                        DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                        {
                            AlternatorValue = AppLangResource.ResourceManager.GetString("Current", new System.Globalization.CultureInfo(App.LanguagePreference)),
                            AlternatorL1Value = EmptyString,
                            AlternatorL2Value = EmptyString,
                            AlternatorL3Value = EmptyString
                        });

                    // The frequency placeholder is added for every kind, including a null asset,
                    // and keeps its place between L-N and the MasterControl-only rows.
                    DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                    {
                        AlternatorValue = AppLangResource.ResourceManager.GetString("RunningFrequencyUI", new System.Globalization.CultureInfo(App.LanguagePreference)),
                        AlternatorL1Value = EmptyString,
                        AlternatorL2Value = EmptyString,
                        AlternatorL3Value = EmptyString
                    });

                    // The total kVA, total kW and power factor placeholders follow in the same
                    // order as in the filled branch, again only for MasterControl.
                    if (assetDetails?.Kind == AssetKind.MasterControl)
                        DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                        {
                            AlternatorValue = AppLangResource.ResourceManager.GetString("TotalKva", new System.Globalization.CultureInfo(App.LanguagePreference)),
                            AlternatorL1Value = EmptyString,
                            AlternatorL2Value = EmptyString,
                            AlternatorL3Value = EmptyString
                        });

                    if (assetDetails?.Kind == AssetKind.MasterControl)
                        DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                        {
                            AlternatorValue = AppLangResource.ResourceManager.GetString("TotalkWa", new System.Globalization.CultureInfo(App.LanguagePreference)),
                            AlternatorL1Value = EmptyString,
                            AlternatorL2Value = EmptyString,
                            AlternatorL3Value = EmptyString
                        });

                    if (assetDetails?.Kind == AssetKind.MasterControl)
                        DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                        {
                            AlternatorValue = AppLangResource.ResourceManager.GetString("TotalPowFactor", new System.Globalization.CultureInfo(App.LanguagePreference)),
                            AlternatorL1Value = EmptyString,
                            AlternatorL2Value = EmptyString,
                            AlternatorL3Value = EmptyString
                        });
                }

                // Stamps the local time of this successful load. A failed load leaves the previous
                // timestamp in place.
                LastRefreshTime = AppLangResource.ResourceManager.GetString("Updated_at", new System.Globalization.CultureInfo(App.LanguagePreference)) + DateTime.Now.ToLongTimeString();
                // Closed only after all rows and the timestamp are set.
                UserDialogs.HideHud();
            }
            catch (Exception ex)
            {
                // Closes the overlay before logging so the error toast is not hidden behind it.
                // The collection keeps whatever rows it held when the error was raised.
                UserDialogs.HideHud();
                _errorLogger.LogErrorWithToast("Unable to get Source 2 Data", ex);
            }
        }

        /// <summary>
        /// Rounds a bare number to the given number of decimals. The placeholder is returned as it
        /// is. Other text is parsed with InvariantCulture and NumberStyles.Any, so a dot is the
        /// decimal mark and a comma counts as a group separator.
        /// </summary>
        private string TryRoundValue(string value, int decimals)
        {
            if (value.Equals(EmptyString))
            {
                return EmptyString;
            }

            if (double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out double number))
            {
                // The result is formatted with the current culture. On a device whose culture uses
                // a comma decimal mark, the output shows a comma even though the input needed a
                // dot.
                return Math.Round(number, decimals, MidpointRounding.AwayFromZero).ToString();
            }

            // Text that does not parse is shown as "0" rather than the placeholder, so a
            // non-numeric reading appears as zero.
            return "0";
        }

        /// <summary>
        /// Rounds the number at the front of a "number unit" text and reattaches the unit. The
        /// placeholder is returned unchanged, and parsing uses the same invariant rules as
        /// TryRoundValue.
        /// </summary>
        private string TryRoundValueWithSuffix(string value, int decimals)
        {
            if (value.Equals(EmptyString))
            {
                return EmptyString;
            }

            // The text is split on spaces. Only the first piece is parsed and only the last piece
            // is kept as the unit, so the middle pieces of a three-piece text are dropped.
            var units = value.Split(' ');

            // The number and unit must be separated by a space. A unit joined directly to the
            // number makes the first piece unparseable, so the result is "0".
            if (double.TryParse(units.First(), NumberStyles.Any, CultureInfo.InvariantCulture, out double number1))
            {
                // Math.Round without a MidpointRounding argument rounds halves to even, so "230.5
                // V" becomes "230 V", while TryRoundValue rounds halves away from zero. "12.6 kVA"
                // gives "13 kVA", and a single-piece text such as "12.6" gives "13" with no unit.
                return Math.Round(number1, decimals).ToString() + (units.Length > 1 ? " " + units.Last() : "");
            }
            // Here "0" is returned without any unit, even when the original text had one.
            return "0";
        }
    }
}
