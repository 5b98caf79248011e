/*
 * Fills a list of labelled electrical readings for one asset's first source and keeps it ready for
 * binding. Init receives an AssetDetailModel, stores it as CurrentAssetModel and calls
 * GetSource1Data, and RefreshButtonCommand later repeats that call through RefreshScreen for the
 * same stored asset. GetSource1Data fetches the asset again from IClientInfoServices, empties
 * DMCSource1DataCollection, and adds one row per reading from the latest telemetry properties. It
 * then rounds the cell text with TryRoundValue or TryRoundValueWithSuffix. Missing readings become
 * the localized EmptyString placeholder, and a loading dialog stays up from the request until the
 * rows and LastRefreshTime are set or an error is logged.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Windows.Input;
using powercommandcloud_maui.Services.ClientInfoServices;
using Microsoft.Maui.Controls;
using powercommandcloud_maui.AppLanguages;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Misc;
using powercommandcloud_maui.Models;
using System.Collections.ObjectModel;
using Controls.UserDialogs.Maui;
using System.Runtime.CompilerServices;
using CommunityToolkit.Maui.Core;
using AssetKind = powercommandcloud_maui.Misc.Enums.AssetKind;

namespace powercommandcloud_maui.PageModels
{
    /// <summary>
    /// Page model whose shared state is the row collection, the EmptyString placeholder and the
    /// inherited CurrentAssetModel, which Init sets and every refresh reads.
    /// </summary>
    public class DMCSource1PageModel : BasePageModel
    {
        private ObservableCollection<DataAlternatorItemDetailModel> _dMCSource1DataCollection;
        /// <summary>
        /// Bound row list. The setter raises a change notification, but here it is only assigned in
        /// the constructor. After that, GetSource1Data clears and adds to that same instance, so
        /// row changes reach the view through the collection's own notifications.
        /// </summary>
        public ObservableCollection<DataAlternatorItemDetailModel> DMCSource1DataCollection
        {
            get => _dMCSource1DataCollection;
            set
            {
                _dMCSource1DataCollection = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Set once in the constructor; each execution starts a new full reload of the rows for
        /// CurrentAssetModel.
        /// </summary>
        public ICommand RefreshButtonCommand { get; }

        /// <summary>
        /// Localized placeholder, looked up once per instance with App.LanguagePreference at
        /// construction time. It fills every cell without a reading and doubles as a sentinel: both
        /// rounding helpers return it unchanged when a cell already holds it. The row labels are
        /// looked up again on every load, but this placeholder keeps the language that was current
        /// when the page model was created.
        /// </summary>
        private string EmptyString = AppLangResource.ResourceManager.GetString("EmptyString", new CultureInfo(App.LanguagePreference));
        public DMCSource1PageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger,
            IPopupService popupService) : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {
            // Created before any load so the bound view and GetSource1Data's Count and Clear calls
            // always have an instance to work on.
            DMCSource1DataCollection = new ObservableCollection<DataAlternatorItemDetailModel>();
            // The lambda awaits nothing. RefreshScreen returns as soon as GetSource1Data reaches
            // its first await, and the reload finishes in the background.
            RefreshButtonCommand = new Command(async () =>
            {
                RefreshScreen();
            });
        }

        /// <summary>
        /// Reloads using the asset Init last stored, not a fresh navigation parameter.
        /// </summary>
        private void RefreshScreen()
        {
            GetSource1Data(CurrentAssetModel);
        }

        /// <summary>
        /// Entry point after navigation. The try only covers the cast, the assignment and the
        /// synchronous start of GetSource1Data. Because that method is async void, its errors are
        /// handled by its own catch, not this one.
        /// </summary>
        public override async void Init(object initData)
        {
            try
            {
                // The as-cast yields null for any other type. That null then fails at
                // currentAssetModel.Id inside GetSource1Data's try, which logs "Unable to get
                // Source 1 Data" rather than this method's message.
                var data = initData as AssetDetailModel;
                CurrentAssetModel = data;
                GetSource1Data(CurrentAssetModel);
            }
            catch (Exception ex)
            {
                _errorLogger.LogErrorWithToast("Unable to get System Data Details", ex);
            }
        }

        /// <summary>
        /// Nothing is taken back from a page this one navigates to; the rows only change through
        /// Init or the refresh command.
        /// </summary>
        public override void ReverseInit(object returnedData)
        {
        }

        /// <summary>
        /// Rebuilds the whole row list from a fresh fetch. Rows always come in this order:
        /// line-to-line voltage, line-to-neutral voltage, current, frequency, total kVA, total kW
        /// and total power factor. Current and the three totals appear only for
        /// AssetKind.MasterControl, giving seven rows for that kind and three for any other. The
        /// same layout is kept when no telemetry arrives, so the row count depends only on the
        /// asset kind.
        /// </summary>
        private async void GetSource1Data(AssetDetailModel currentAssetModel)
        {
            try
            {
                // Shown before the network call. Both the success path and the catch hide it
                // again, so an exception anywhere in between still clears the dialog.
                _userDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("LoadingSourceData", new CultureInfo(App.LanguagePreference)));
                // The asset is requested by Id on every load instead of reusing the passed model,
                // so the rows reflect the service's current LastTelemetry.
                var assetDetails = await _clientInfoServices.GetSingleAssetAsync(currentAssetModel.Id);
                // Clearing happens after the fetch returns. The previous rows stay visible during
                // the request, and repeated refreshes replace rows rather than append them.
                if (DMCSource1DataCollection.Count > 0)
                {
                    DMCSource1DataCollection.Clear();
                }

                // Only a non-null asset with at least one telemetry property takes the reading
                // path. Otherwise the else branch adds the same row layout with every cell set to
                // EmptyString.
                if (assetDetails != null && assetDetails.LastTelemetry != null && assetDetails.LastTelemetry.Properties != null
                    && assetDetails.LastTelemetry.Properties.Count() > 0)
                {
                    #region -- LLVoltage --
                    // A row gets real cells when any one of its three property names is present,
                    // matched case-insensitively. Each of the other cells still falls back to
                    // EmptyString on its own.
                    if (assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceA_L1L2Voltage", StringComparison.OrdinalIgnoreCase))
                        || assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceA_L2L3Voltage", StringComparison.OrdinalIgnoreCase))
                        || assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceA_L3L1Voltage", StringComparison.OrdinalIgnoreCase)))
                    {
                        // Each cell takes the first matching property, converts its Value to text,
                        // and appends the localized voltage unit only when that text is non-empty.
                        // For example, if only SourceA_L1L2Voltage exists, L1 gets its value plus
                        // the unit while L2 and L3 get EmptyString. The lookup runs again for the
                        // result, so a duplicated name resolves to its first occurrence both
                        // times.
                        DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                        {
                            AlternatorValue = AppLangResource.ResourceManager.GetString("VoltageLL", new CultureInfo(App.LanguagePreference)),
                            AlternatorL1Value = ((assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_L1L2Voltage", StringComparison.OrdinalIgnoreCase))?.Value?.ToString() ?? string.Empty) != string.Empty
                            ? (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_L1L2Voltage", StringComparison.OrdinalIgnoreCase)).Value?.ToString() + AppLangResource.ResourceManager.GetString("v", new CultureInfo(App.LanguagePreference))) : EmptyString),
                            AlternatorL2Value = ((assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_L2L3Voltage", StringComparison.OrdinalIgnoreCase))?.Value?.ToString() ?? string.Empty) != string.Empty ? 
                            (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_L2L3Voltage", StringComparison.OrdinalIgnoreCase)).Value?.ToString() + AppLangResource.ResourceManager.GetString("v", new CultureInfo(App.LanguagePreference))) : EmptyString),
                            AlternatorL3Value = ((assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_L3L1Voltage", StringComparison.OrdinalIgnoreCase))?.Value?.ToString() ?? string.Empty) != string.Empty
                            ? (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_L3L1Voltage", StringComparison.OrdinalIgnoreCase)).Value?.ToString() + AppLangResource.ResourceManager.GetString("v", new CultureInfo(App.LanguagePreference))) : EmptyString)
                        });
                    }
                    else
                    {
                        // None of the three line-to-line names exist, yet the row is still added
                        // so the layout stays fixed.
                        DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                        {
                            AlternatorValue = AppLangResource.ResourceManager.GetString("VoltageLL", new CultureInfo(App.LanguagePreference)),
                            AlternatorL1Value = EmptyString,
                            AlternatorL2Value = EmptyString,
                            AlternatorL3Value = EmptyString
                        });
                    }

                    #endregion

                    #region -- LN Voltage --
                    // Same pattern as the line-to-line block, using the neutral-referenced names
                    // and the same unit resource.
                    if (assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceA_L1NVoltage", StringComparison.OrdinalIgnoreCase))
                        || assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceA_L2NVoltage", StringComparison.OrdinalIgnoreCase))
                        || assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceA_L3NVoltage", StringComparison.OrdinalIgnoreCase)))
                    {
                        DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                        {
                            AlternatorValue = AppLangResource.ResourceManager.GetString("VoltageLN", new CultureInfo(App.LanguagePreference)),
                            AlternatorL1Value = ((assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_L1NVoltage", StringComparison.OrdinalIgnoreCase))?.Value?.ToString() ?? string.Empty) != string.Empty
                            ? (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_L1NVoltage", StringComparison.OrdinalIgnoreCase)).Value?.ToString() + AppLangResource.ResourceManager.GetString("v", new CultureInfo(App.LanguagePreference))) : EmptyString),
                            AlternatorL2Value = ((assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_L2NVoltage", StringComparison.OrdinalIgnoreCase))?.Value?.ToString() ?? string.Empty) != string.Empty
                            ? (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_L2NVoltage", StringComparison.OrdinalIgnoreCase)).Value?.ToString() + AppLangResource.ResourceManager.GetString("v", new CultureInfo(App.LanguagePreference))) : EmptyString),
                            AlternatorL3Value = ((assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_L3NVoltage", StringComparison.OrdinalIgnoreCase))?.Value?.ToString() ?? string.Empty) != string.Empty
                            ? (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_L3NVoltage", StringComparison.OrdinalIgnoreCase)).Value?.ToString() + AppLangResource.ResourceManager.GetString("v", new CultureInfo(App.LanguagePreference))) : EmptyString)
                        });
                    }
                    else
                    {
                        DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                        {
                            AlternatorValue = AppLangResource.ResourceManager.GetString("VoltageLN", new CultureInfo(App.LanguagePreference)),
                            AlternatorL1Value = EmptyString,
                            AlternatorL2Value = EmptyString,
                            AlternatorL3Value = EmptyString
                        });
                    }
                    #endregion

                    #region -- Current --
                    // Current is shown only for MasterControl assets. For any other kind no
                    // current row is added at all, not even a placeholder.
                    if (assetDetails.Kind == AssetKind.MasterControl)
                    {
                        // Per-phase currents follow the voltage pattern but append the localized
                        // current unit resource.
                        if (assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceA_L1Current", StringComparison.OrdinalIgnoreCase))
                        || assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceA_L2Current", StringComparison.OrdinalIgnoreCase))
                        || assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceA_L3Current", StringComparison.OrdinalIgnoreCase)))
                        {
                            DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                            {
                                AlternatorValue = AppLangResource.ResourceManager.GetString("Current", new CultureInfo(App.LanguagePreference)),
                                AlternatorL1Value = ((assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_L1Current", StringComparison.OrdinalIgnoreCase))?.Value?.ToString() ?? string.Empty) != string.Empty
                                ? (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_L1Current", StringComparison.OrdinalIgnoreCase)).Value?.ToString() + AppLangResource.ResourceManager.GetString("a", new CultureInfo(App.LanguagePreference))) : EmptyString),
                                AlternatorL2Value = ((assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_L2Current", StringComparison.OrdinalIgnoreCase))?.Value?.ToString() ?? string.Empty) != string.Empty
                                ? (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_L2Current", StringComparison.OrdinalIgnoreCase)).Value?.ToString() + AppLangResource.ResourceManager.GetString("a", new CultureInfo(App.LanguagePreference))) : EmptyString),
                                AlternatorL3Value = ((assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_L3Current", StringComparison.OrdinalIgnoreCase))?.Value?.ToString() ?? string.Empty) != string.Empty
                                ? (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_L3Current", StringComparison.OrdinalIgnoreCase)).Value?.ToString() + AppLangResource.ResourceManager.GetString("a", new CultureInfo(App.LanguagePreference))) : EmptyString)
                            });
                        }
                        else
                        {
                            DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                            {
                                AlternatorValue = AppLangResource.ResourceManager.GetString("Current", new CultureInfo(App.LanguagePreference)),
                                AlternatorL1Value = EmptyString,
                                AlternatorL2Value = EmptyString,
                                AlternatorL3Value = EmptyString
                            });
                        }
                    }
                    #endregion

                    #region -- Frequency --
                    // Frequency is a single value, so it goes into the L3 column and the first two
                    // columns hold EmptyString.
                    if (assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceA_FrequencyOp", StringComparison.OrdinalIgnoreCase)))
                    {
                        DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                        {
                            AlternatorValue = AppLangResource.ResourceManager.GetString("FrequencyUI", new CultureInfo(App.LanguagePreference)),
                            AlternatorL1Value = EmptyString,
                            AlternatorL2Value = EmptyString,
                            AlternatorL3Value = (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_FrequencyOp", StringComparison.OrdinalIgnoreCase)).Value.ToString() != string.Empty
                            ? (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_FrequencyOp", StringComparison.OrdinalIgnoreCase)).Value?.ToString() + AppLangResource.ResourceManager.GetString("hz", new CultureInfo(App.LanguagePreference))) : EmptyString)
                        });
                    }
                    else
                    {
                        DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                        {
                            AlternatorValue = AppLangResource.ResourceManager.GetString("FrequencyUI", new CultureInfo(App.LanguagePreference)),
                            AlternatorL1Value = EmptyString,
                            AlternatorL2Value = EmptyString,
                            AlternatorL3Value = EmptyString
                        });
                    }
                    #endregion

                    #region -- KVA --
                    // Total kVA, total kW and power factor are each restricted to MasterControl
                    // assets, and each fills only the L3 column.
                    if (assetDetails.Kind == AssetKind.MasterControl)
                    {
                        if (assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceA_TotalKva", StringComparison.OrdinalIgnoreCase)))
                        {
                            // This is the one reading that inserts a space between the number and
                            // its unit text. TryRoundValueWithSuffix splits on that space, so the
                            // unit is kept after rounding.
                            DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                            {
                                AlternatorValue = AppLangResource.ResourceManager.GetString("TotalKva", new CultureInfo(App.LanguagePreference)),
                                AlternatorL1Value = EmptyString,
                                AlternatorL2Value = EmptyString,
                                AlternatorL3Value = (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_TotalKva", StringComparison.OrdinalIgnoreCase)).Value.ToString() != string.Empty
                                ? (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_TotalKva", StringComparison.OrdinalIgnoreCase)).Value?.ToString() + " " + AppLangResource.ResourceManager.GetString("kVAunitText", new CultureInfo(App.LanguagePreference))) : EmptyString)
                            });
                        }
                        else
                        {
                            // Placeholder row for a missing total kVA reading; its label comes
                            // from the kva resource key rather than TotalKva.
                            DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                            {
                                AlternatorValue = AppLangResource.ResourceManager.GetString("kva", new CultureInfo(App.LanguagePreference)),
                                AlternatorL1Value = EmptyString,
                                AlternatorL2Value = EmptyString,
                                AlternatorL3Value = EmptyString
                            });
                        }
                    }
                    #endregion

                    #region -- KW --
                    if (assetDetails.Kind == AssetKind.MasterControl)
                    {
                        if (assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceA_TotalKw", StringComparison.OrdinalIgnoreCase)))
                        {
                            // The kW unit resource is appended directly to the value text with no
                            // separator.
                            DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                            {
                                AlternatorValue = AppLangResource.ResourceManager.GetString("TotalkWa", new CultureInfo(App.LanguagePreference)),
                                AlternatorL1Value = EmptyString,
                                AlternatorL2Value = EmptyString,
                                AlternatorL3Value = (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_TotalKw", StringComparison.OrdinalIgnoreCase)).Value.ToString() != string.Empty
                                ? (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_TotalKw", StringComparison.OrdinalIgnoreCase)).Value?.ToString() + AppLangResource.ResourceManager.GetString("kw", new CultureInfo(App.LanguagePreference))) : EmptyString)
                            });
                        }
                        else
                        {
                            DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                            {
                                AlternatorValue = AppLangResource.ResourceManager.GetString("TotalkWa", new CultureInfo(App.LanguagePreference)),
                                AlternatorL1Value = EmptyString,
                                AlternatorL2Value = EmptyString,
                                AlternatorL3Value = EmptyString
                            });
                        }
                    }
                    #endregion

                    #region -- PowerFactor --
                    if (assetDetails.Kind == AssetKind.MasterControl)
                    {
                        if (assetDetails.LastTelemetry.Properties.Any(x => x.Name.Equals("SourceA_TotalPowerFactor", StringComparison.OrdinalIgnoreCase)))
                        {
                            // Power factor gets no unit, so the cell holds the bare number that
                            // TryRoundValue parses as a whole.
                            DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                            {
                                AlternatorValue = AppLangResource.ResourceManager.GetString("TotalPowFactor", new CultureInfo(App.LanguagePreference)),
                                AlternatorL1Value = EmptyString,
                                AlternatorL2Value = EmptyString,
                                AlternatorL3Value = (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_TotalPowerFactor", StringComparison.OrdinalIgnoreCase)).Value.ToString() != string.Empty
                                ? (assetDetails.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("SourceA_TotalPowerFactor", StringComparison.OrdinalIgnoreCase)).Value.ToString()) : EmptyString)
                            });
                        }
                        else
                        {
                            DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                            {
                                AlternatorValue = AppLangResource.ResourceManager.GetString("TotalPowFactor", new CultureInfo(App.LanguagePreference)),
                                AlternatorL1Value = EmptyString,
                                AlternatorL2Value = EmptyString,
                                AlternatorL3Value = EmptyString
                            });
                        }
                    }
                    #endregion

                    // Apply rounding to the values before displaying
                    foreach (var item in DMCSource1DataCollection)
                    {
                        // The power factor row is found by comparing its label with the localized
                        // TotalPowFactor text, so this check relies on no other row sharing that
                        // label.
                        if (item.AlternatorValue == AppLangResource.ResourceManager.GetString("TotalPowFactor", new CultureInfo(App.LanguagePreference)))
                        {
                            // For that row, L1 and L2 are EmptyString and come back unchanged. L3
                            // is rounded to two decimals away from zero, e.g. 0.876 becomes 0.88.
                            item.AlternatorL1Value = TryRoundValue(item.AlternatorL1Value.ToString(), 2);
                            item.AlternatorL2Value = TryRoundValue(item.AlternatorL2Value.ToString(), 2);
                            item.AlternatorL3Value = TryRoundValue(item.AlternatorL3Value, 2);
                        }
                        else
                        {
                            // Every other row, including frequency and the placeholder rows, is
                            // rounded to whole numbers while keeping any unit after the last
                            // space. Placeholder cells pass through untouched.
                            item.AlternatorL1Value = TryRoundValueWithSuffix(item.AlternatorL1Value.ToString(), 0);
                            item.AlternatorL2Value = TryRoundValueWithSuffix(item.AlternatorL2Value, 0);
                            item.AlternatorL3Value = TryRoundValueWithSuffix(item.AlternatorL3Value, 0);
                        }
                    }
                }
                else
                {
                    #region -- Voltage --
                    // No usable telemetry: the two voltage rows and the frequency row are always
                    // added as placeholders.
                    DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                    {
                        AlternatorValue = AppLangResource.ResourceManager.GetString("VoltageLL", new CultureInfo(App.LanguagePreference)),
                        AlternatorL1Value = EmptyString,
                        AlternatorL2Value = EmptyString,
                        AlternatorL3Value = EmptyString
                    });
                    #endregion

                    #region -- LN Voltage --
                    DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                    {
                        AlternatorValue = AppLangResource.ResourceManager.GetString("VoltageLN", new CultureInfo(App.LanguagePreference)),
                        AlternatorL1Value = EmptyString,
                        AlternatorL2Value = EmptyString,
                        AlternatorL3Value = EmptyString
                    });
                    #endregion

                    #region -- Current --
                    // The null-conditional Kind compares as false when the fetch returned null, so
                    // a missing asset gets only the three kind-independent rows.
                    if (assetDetails?.Kind == AssetKind.MasterControl)
                    {
                        DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                        {
                            AlternatorValue = AppLangResource.ResourceManager.GetString("Current", new CultureInfo(App.LanguagePreference)),
                            AlternatorL1Value = EmptyString,
                            AlternatorL2Value = EmptyString,
                            AlternatorL3Value = EmptyString
                        });
                    }
                    #endregion

                    #region -- Frequency --
                    DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                    {
                        AlternatorValue = AppLangResource.ResourceManager.GetString("FrequencyUI", new CultureInfo(App.LanguagePreference)),
                        AlternatorL1Value = EmptyString,
                        AlternatorL2Value = EmptyString,
                        AlternatorL3Value = EmptyString
                    });
                    #endregion

                    #region -- KVA --
                    if (assetDetails?.Kind == AssetKind.MasterControl)
                    {
                        DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                        {
                            AlternatorValue = AppLangResource.ResourceManager.GetString("TotalKva", new CultureInfo(App.LanguagePreference)),
                            AlternatorL1Value = EmptyString,
                            AlternatorL2Value = EmptyString,
                            AlternatorL3Value = EmptyString
                        });
                    }
                    #endregion

                    #region -- KW --
                    if (assetDetails?.Kind == AssetKind.MasterControl)
                    {
                        DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                        {
                            AlternatorValue = AppLangResource.ResourceManager.GetString("TotalkWa", new CultureInfo(App.LanguagePreference)),
                            AlternatorL1Value = EmptyString,
                            AlternatorL2Value = EmptyString,
                            AlternatorL3Value = EmptyString
                        });
                    }
                    #endregion

                    #region -- PowerFactor --
                    if (assetDetails?.Kind == AssetKind.MasterControl)
                    {
                        DMCSource1DataCollection.Add(new DataAlternatorItemDetailModel
                        {
                            AlternatorValue = AppLangResource.ResourceManager.GetString("TotalPowFactor", new CultureInfo(App.LanguagePreference)),
                            AlternatorL1Value = EmptyString,
                            AlternatorL2Value = EmptyString,
                            AlternatorL3Value = EmptyString
                        });
                    }
                    #endregion
                }
                // Set only after a successful rebuild, from the localized prefix and the device's
                // local time. A failed load leaves the previous timestamp.
                LastRefreshTime = AppLangResource.ResourceManager.GetString("Updated_at", new CultureInfo(App.LanguagePreference)) + DateTime.Now.ToLongTimeString();
                _userDialogs.HideHud();
            }
            catch (Exception ex)
            {
                // Hidden here too so a failure never leaves the loading dialog on screen. Rows
                // added before the exception remain in the collection.
                _userDialogs.HideHud();
                _errorLogger.LogErrorWithToast("Unable to get Source 1 Data", ex);
            }
        }

        /// <summary>
        /// Rounds a bare numeric string to the given decimals with MidpointRounding.AwayFromZero.
        /// Parsing uses NumberStyles.Any with the invariant culture, so a period is the decimal
        /// separator and group commas are accepted, e.g. "1,234.567" with two decimals gives
        /// 1234.57. The result is formatted by ToString() with the current culture.
        /// </summary>
        private string TryRoundValue(string value, int decimals)
        {
            // A cell already holding the placeholder is returned as is, so missing readings never
            // turn into "0".
            if (value.Equals(EmptyString))
                return EmptyString;

            if (double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out double result))
            {
                return Math.Round(result, decimals, MidpointRounding.AwayFromZero).ToString();
            }
            // Text that does not parse is replaced by the string "0" rather than left as it was.
            return "0";
        }
        /// <summary>
        /// Rounds the number in front of an optional unit and puts the unit back after one space.
        /// </summary>
        private string TryRoundValueWithSuffix(string value, int decimals)
        {
            if (value.Equals(EmptyString))
                return EmptyString;

            // Split the string into the numeric part and the unit
            var parts = value.Split(' ');
            // Split always yields at least one element, so First has something to return. Only the
            // first token is parsed, e.g. "231.6 U" with zero decimals gives "232 U". When a unit
            // is joined to the number without a space, the first token holds both and is parsed as
            // a whole.
            if (double.TryParse(parts.First(), NumberStyles.Any, CultureInfo.InvariantCulture, out double numericValue))
            {
                // Math.Round without a MidpointRounding argument rounds halves to even, so 230.5
                // gives 230 and 231.5 gives 232, unlike TryRoundValue. With more than one space
                // only the last token is kept as the unit, e.g. "12 a b" becomes "12 b".
                return Math.Round(numericValue, decimals).ToString() + (parts.Length > 1 ? " " + parts.Last() : "");
            }
            else
            {
                // Unparsable input yields "0" with no unit.
                return "0";
            }
        }
    }
}
