/*
 * Loads one asset by id through IClientInfoServices and turns its latest telemetry into a fixed
 * table of labelled rows, each with L1, L2 and L3 text cells, for a bound view. Init and the
 * refresh command both lead to GetAssetDetails. That method refills AlternatorDataCollection in
 * place and picks a title by asset kind. It fills each cell either from a matching telemetry
 * property plus a localized unit, or with a localized placeholder. A second pass over the finished
 * rows turns unit-only cells into the placeholder and rounds numeric readings. Every label, unit
 * and placeholder comes from AppLangResource, using a culture built from App.LanguagePreference.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using powercommandcloud_maui.AppLanguages;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.Misc.Enums;
using powercommandcloud_maui.Services.ClientInfoServices;
using Controls.UserDialogs.Maui;
using Microsoft.Maui.Controls;

namespace powercommandcloud_maui.PageModels
{
    /// <summary>
    /// Page model whose rows describe one asset's electrical readings. Its state is the base
    /// class's CurrentAssetModel, the row collection and the title. GetAssetDetails is the only
    /// method that adds rows. Init must first run with an AssetDetailModel, otherwise the refresh
    /// command has no asset to reload.
    /// </summary>
    public class AssetAlternatorPageModel : BasePageModel
    {
        #region ObservableCollection
        /// <summary>
        /// Backing store for AlternatorDataCollection. Within this class it is assigned once, in
        /// the constructor, and afterwards is only cleared and added to.
        /// </summary>
        ObservableCollection<DataAlternatorItemDetailModel> _alternatorDataCollection;
        /// <summary>
        /// Rows for the view, one per quantity: AlternatorValue is the row label and L1, L2, L3
        /// hold the cell text. GetAssetDetails leaves it empty when the service returns no asset,
        /// or when the asset is neither a generator set nor a transfer switch. Otherwise it holds
        /// exactly eight rows, in a fixed order for each kind.
        /// </summary>
        public ObservableCollection<DataAlternatorItemDetailModel> AlternatorDataCollection
        {
            get => _alternatorDataCollection;
            set
            {
                _alternatorDataCollection = value;
                // Only replacing the whole instance is announced here. Clear and Add on the
                // existing instance reach the view through ObservableCollection's own
                // CollectionChanged events instead.
                RaisePropertyChanged(nameof(AlternatorDataCollection));
            }
        }
        #endregion

        #region Model
        string _alternatorDataTitle;
        /// <summary>
        /// Heading for the table, set to a fixed English literal per asset kind rather than through
        /// the resource lookups used for row labels, so it does not follow App.LanguagePreference.
        /// For a null asset or any other kind, it keeps whatever the previous load set.
        /// </summary>
        public string AlternatorDataTitle
        {
            get => _alternatorDataTitle;
            set
            {
                _alternatorDataTitle = value;
                // Raised on every assignment, even when a refresh sets the same text again.
                RaisePropertyChanged(nameof(AlternatorDataTitle));
            }
        }
        #endregion

        #region Command
        /// <summary>
        /// Bound refresh action. It reloads CurrentAssetModel by id and does nothing while no asset
        /// is held.
        /// </summary>
        public ICommand RefreshButtonCommand { get; }
        #endregion

        #region Property
        /// <summary>
        /// Resource key, not display text: each lookup with it returns the localized placeholder
        /// put in cells that have no reading. The post-processing loop recognises placeholder cells
        /// by comparing them against this same lookup.
        /// </summary>
        string empty = "EmptyString";
        #endregion
        /// <summary>
        /// Hands the injected services to BasePageModel, which supplies the clientInfoServices
        /// field and the UserDialogs object used below, then creates the empty collection and the
        /// command.
        /// </summary>
        public AssetAlternatorPageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger, IPopupService popupService)
            : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {
            // Created here so the binding sees a non-null collection before any load, and so
            // GetAssetDetails can read Count and call Clear without a null check.
            AlternatorDataCollection = new ObservableCollection<DataAlternatorItemDetailModel>();
            // The lambda is marked async but awaits nothing. It starts the async void
            // RefreshScreen and returns at once, so Execute completes before the reload does.
            RefreshButtonCommand = new Command(async () =>
            {
                RefreshScreen();
            });
        }
        /// <summary>
        /// Entry point when the page is opened; initData is expected to be an AssetDetailModel. It
        /// is stored as CurrentAssetModel first, so that later refreshes have an Id to reuse, even
        /// though GetAssetDetails then replaces it with the freshly fetched model. Being async
        /// void, the caller cannot await the load.
        /// </summary>
        public override async void Init(object initData)
        {
            try
            {
                // The as cast yields null for a null or differently typed argument.
                // CurrentAssetModel.Id on the next lines then throws, and the empty catch discards
                // it. The collection stays empty and CurrentAssetModel stays null, so the refresh
                // command afterwards returns early.
                var assetModel = initData as AssetDetailModel;
                CurrentAssetModel = assetModel;
                // Awaiting keeps the load inside this try, though GetAssetDetails already catches
                // exceptions from its own body.
                await GetAssetDetails(CurrentAssetModel.Id);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Nothing is taken from a page that returns here: returnedData is ignored and the rows are
        /// not reloaded.
        /// </summary>
        public override void ReverseInit(object returnedData)
        {
        }
        /// <summary>
        /// Handler behind RefreshButtonCommand, running detached from the command as async void. It
        /// depends on CurrentAssetModel, which is null when Init failed or when the last fetch
        /// returned no asset.
        /// </summary>
        async void RefreshScreen()
        {
            // No asset to reload, so it returns without showing the loading HUD.
            if (CurrentAssetModel is null)
                return;
            await GetAssetDetails(CurrentAssetModel.Id);
        }
        /// <summary>
        /// Fetches the asset and rebuilds every row. The HUD goes up first, and the old rows are
        /// cleared only after the fetch returns, so they stay visible during a slow call. Rows are
        /// then added, post-processed and the refresh time stamped. Any exception lands in the
        /// catch, leaving whatever rows were added so far. Sources include the service, a resource
        /// lookup, a CultureInfo that cannot be created from App.LanguagePreference, or a number
        /// that fails to parse.
        /// </summary>
        async Task GetAssetDetails(Guid id)
        {
            try
            {
                // The HUD text comes from the resource file for the selected language. Like every
                // lookup in this method, it builds a new CultureInfo from App.LanguagePreference.
                UserDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("GettingAlternatorDetails", new System.Globalization.CultureInfo(App.LanguagePreference)));
                // A null result is handled by the assetModel check below, after the old rows have
                // already been cleared.
                var assetModel = await clientInfoServices.GetSingleAssetAsync(id);
                // Overwrites the asset given to Init even when the service returns null, which
                // leaves RefreshScreen with nothing to reload afterwards.
                CurrentAssetModel = assetModel;
                // Clear runs only on a non-empty collection, which avoids raising a reset
                // notification when there is nothing to remove.
                if (AlternatorDataCollection.Count > 0)
                {
                    AlternatorDataCollection.Clear();
                }
                // With no asset, the collection stays empty and the title keeps its previous
                // value. The loop and the LastRefreshTime stamp after this block still run.
                if (assetModel != null)
                {
                    // Generator sets: telemetry property names are themselves resource lookups
                    // (keys such as L1L2Voltage). Which names match therefore depends on the
                    // resource text for the selected language, and every comparison ignores case.
                    if (assetModel.Kind == AssetKind.GeneratorSet)
                    {
                        // Fixed literal, unlike the localized row labels.
                        AlternatorDataTitle = "Alternator Data";
                        // No usable reading means a missing LastTelemetry, or a NoData or Offline
                        // status even when telemetry exists; it shows the full row set with
                        // placeholders. Reaching the else branch therefore guarantees that
                        // LastTelemetry is not null, which its direct Properties reads depend on.
                        if (assetModel.LastTelemetry is null || assetModel.Status == OperationalStatus.NoData || assetModel.Status == OperationalStatus.Offline)
                        {
                            // Eight rows, every cell the placeholder, in the same order the live
                            // branch produces: VoltageLL, VoltageLN, Current, FrequencyUI,
                            // Totalkv, TotalkWa, TotalKwh and TotalPowFactor.
                            AlternatorDataCollection.Add(new DataAlternatorItemDetailModel() { AlternatorValue = AppLangResource.ResourceManager.GetString("VoltageLL", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) });
                            AlternatorDataCollection.Add(new DataAlternatorItemDetailModel() { AlternatorValue = AppLangResource.ResourceManager.GetString("VoltageLN", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) });
                            AlternatorDataCollection.Add(new DataAlternatorItemDetailModel() { AlternatorValue = AppLangResource.ResourceManager.GetString("Current", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) });
                            AlternatorDataCollection.Add(new DataAlternatorItemDetailModel() { AlternatorValue = AppLangResource.ResourceManager.GetString("FrequencyUI", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) });
                            AlternatorDataCollection.Add(new DataAlternatorItemDetailModel() { AlternatorValue = AppLangResource.ResourceManager.GetString("Totalkv", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) });
                            AlternatorDataCollection.Add(new DataAlternatorItemDetailModel() { AlternatorValue = AppLangResource.ResourceManager.GetString("TotalkWa", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) });
                            AlternatorDataCollection.Add(new DataAlternatorItemDetailModel() { AlternatorValue = AppLangResource.ResourceManager.GetString("TotalKwh", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) });
                            AlternatorDataCollection.Add(new DataAlternatorItemDetailModel() { AlternatorValue = AppLangResource.ResourceManager.GetString("TotalPowFactor", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) });
                        }
                        else
                        {
                            //Voltage
                            if (assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals(AppLangResource.ResourceManager.GetString("L1L2Voltage", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase)) || assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals(AppLangResource.ResourceManager.GetString("L2L3Voltage", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase)) || assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals(AppLangResource.ResourceManager.GetString("L3L1Voltage", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase)))
                            {
                                // Three-phase row with readings, added when at least one of the
                                // three line-to-line names is present. Each cell looks its
                                // property up again: empty value text gives the placeholder,
                                // anything else the value plus the "v" unit text. An absent phase
                                // makes FirstOrDefault return null, so null == string.Empty is
                                // false and the cell gets the unit text alone. For example, with
                                // L1L2 and L2L3 present but L3L1 missing, the L3 cell holds only
                                // the unit until the post-processing loop replaces it with the
                                // placeholder.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("VoltageLL", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("L1L2Voltage", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) : assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("L1L2Voltage", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("v", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL2Value = (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("L2L3Voltage", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) : assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("L2L3Voltage", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("v", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL3Value = (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("L3L1Voltage", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) : assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("L3L1Voltage", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("v", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                });
                            }
                            else
                            {
                                // None of the three names is present, but the row is still added
                                // with placeholders. Each if/else below adds exactly one row, so
                                // the row count and order do not depend on which properties
                                // arrive.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("VoltageLL", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                });
                            }
                            // Same pattern for line-to-neutral voltages, with keys L1NVoltage,
                            // L2NVoltage and L3NVoltage and the same "v" unit text. A missing
                            // phase here is therefore cleared by the loop exactly like one in the
                            // row above.
                            if (assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals(AppLangResource.ResourceManager.GetString("L1NVoltage", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase)) || assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals(AppLangResource.ResourceManager.GetString("L2NVoltage", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase)) || assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals(AppLangResource.ResourceManager.GetString("L3NVoltage", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase)))
                            {
                                // FirstOrDefault runs twice per cell, once for the empty test and
                                // once for the shown text, each time with a fresh resource lookup.
                                // Both calls must use the same key, or the test and the displayed
                                // value would refer to different properties.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("VoltageLN", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value =
                                    (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("L1NVoltage", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) : assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("L1NVoltage", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("v", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL2Value = (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("L2NVoltage", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) : assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("L2NVoltage", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("v", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL3Value = (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("L3NVoltage", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) : assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("L3NVoltage", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("v", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                });
                            }
                            else
                            {
                                // Placeholder row that keeps VoltageLN in second position when no
                                // line-to-neutral names are present.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("VoltageLN", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference))
                                });

                            }

                            //Current
                            if (assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals(AppLangResource.ResourceManager.GetString("L1Current", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase)) || assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals(AppLangResource.ResourceManager.GetString("L2Current", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase)) || assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals(AppLangResource.ResourceManager.GetString("L3Current", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase)))
                            {
                                // Current row: keys L1Current, L2Current and L3Current, with the
                                // "a" unit text. The L2 cell has a different shape: precedence
                                // applies == to value plus unit, not to the value alone. An empty
                                // L2 reading therefore becomes the unit text instead of the
                                // placeholder here. The post-processing loop then maps that
                                // unit-only text to the placeholder, so the final text matches the
                                // other cells.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("Current", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("L1Current", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) : assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("L1Current", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("a", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL2Value = assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("L2Current", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("a", new System.Globalization.CultureInfo(App.LanguagePreference)) == string.Empty ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) : assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("L2Current", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("a", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL3Value = (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("L3Current", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) : assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("L3Current", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("a", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                });

                            }
                            else
                            {
                                // Placeholder current row, keeping the third position.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("Current", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference))
                                });
                            }

                            //Frequency
                            if (assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals(AppLangResource.ResourceManager.GetString("FrequencyOp", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase)))
                            {
                                // Single-value rows put the reading in the L3 cell and
                                // placeholders in L1 and L2. The Any test guarantees the
                                // FrequencyOp property exists, so FirstOrDefault is not null here.
                                // An empty value gives the placeholder; anything else gives the
                                // value plus the "hz" unit text. The row label uses the
                                // FrequencyUI key, which is separate from the FrequencyOp property
                                // key.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                { AlternatorValue = AppLangResource.ResourceManager.GetString("FrequencyUI", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value =
                                    (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("FrequencyOp", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) :
                               (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("FrequencyOp", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("hz", new System.Globalization.CultureInfo(App.LanguagePreference)))
                                });

                            }
                            else
                            {
                                // Frequency placeholder row, labelled FrequencyUI as in the
                                // no-data list above.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("FrequencyUI", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference))
                                });

                            }

                            //Total Kva
                            if (assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals(AppLangResource.ResourceManager.GetString("TotalKva", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase)))
                            {
                                // Row labelled by the Totalkv key, read from the property named by
                                // the TotalKva key, with the "kva" unit text in L3. "kva" is in
                                // the loop's list of unit-only texts, so a cell holding just the
                                // unit would be cleared there.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                { AlternatorValue = AppLangResource.ResourceManager.GetString("Totalkv", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value =
                                    (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("TotalKva", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) :
                                    (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("TotalKva", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("kva", new System.Globalization.CultureInfo(App.LanguagePreference)))

                                });

                            }
                            else
                            {
                                // Keeps the Totalkv row in fifth position when no reading exists.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("Totalkv", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference))
                                });

                            }

                            //Total Kw
                            if (assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals(AppLangResource.ResourceManager.GetString("TotalKw", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase)))
                            {
                                // Row labelled by the TotalkWa key, read from the TotalKw
                                // property, with the "kw" unit. It has the same L3-only layout and
                                // empty-value rule as the frequency row.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                { AlternatorValue = AppLangResource.ResourceManager.GetString("TotalkWa", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value =
                                    (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("TotalKw", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) :
                                    (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("TotalKw", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("kw", new System.Globalization.CultureInfo(App.LanguagePreference)))
                                });

                            }
                            else
                            {
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("TotalkWa", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference))
                                });
                            }

                            //Total Kwh
                            if (assetModel.LastTelemetry.Properties.Any(x => x.Name.ToLower().Equals(AppLangResource.ResourceManager.GetString("TotalKwha", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase)))
                            {
                                // Any lowercases the property name before an ordinal ignore-case
                                // compare, while the FirstOrDefault calls below compare the name
                                // unchanged, ignoring case. Both use the TotalKwha key. The row
                                // label uses the TotalKwh key and the unit text the Kwh key.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                { AlternatorValue = AppLangResource.ResourceManager.GetString("TotalKwh", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value =
                                    (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("TotalKwha", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) :
                                    (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("TotalKwha", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("Kwh", new System.Globalization.CultureInfo(App.LanguagePreference)))

                                });

                            }
                            else
                            {
                                // Placeholder for the TotalKwh row, in seventh position.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("TotalKwh", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference))
                                });
                            }

                            //Total Pow Factor
                            if (assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals(AppLangResource.ResourceManager.GetString("TotalPowerFactor", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase)))
                            {
                                // Power-factor row: L3 is the value's text with no unit appended,
                                // or the placeholder when that text is empty. The test is != with
                                // the branches swapped, which gives the same outcome as the other
                                // rows. The loop later recognises this row by its TotalPowFactor
                                // label and leaves L3 as built.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                { AlternatorValue = AppLangResource.ResourceManager.GetString("TotalPowFactor", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value = assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("TotalPowerFactor", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value.ToString() != string.Empty ? assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("TotalPowerFactor", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value.ToString() : AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference))
                                });

                            }
                            else
                            {
                                // Placeholder power-factor row. Its TotalPowFactor label still
                                // routes it into the loop's power-factor branch, where the
                                // placeholder L1 is kept.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("TotalPowFactor", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference))
                                });

                            }
                        }
                    }
                    //Transfer Switch
                    else if (assetModel.Kind == AssetKind.TransferSwitch)
                    {
                        // Transfer switches, titled Load Data, reuse the same row model. Unlike
                        // the generator branch, property names here are literal strings prefixed
                        // with load_, compared ignoring case, and do not depend on the resource
                        // file.
                        AlternatorDataTitle = "Load Data";
                        // Same no-reading rule as for generator sets, with placeholders for every
                        // cell.
                        if (assetModel.LastTelemetry is null || assetModel.Status == OperationalStatus.NoData || assetModel.Status == OperationalStatus.Offline)
                        {
                            // Eight placeholder rows for this kind, in the same positions as the
                            // live branch. Two labels differ: this list uses the FrequencyUI and
                            // Powerfactors keys, where the live branch uses Frequency and
                            // TotalPowFactor. The sixth row here is therefore not matched by the
                            // loop's TotalPowFactor test. Its cells are all placeholders, so the
                            // loop's other branch keeps them as placeholders.
                            AlternatorDataCollection.Add(new DataAlternatorItemDetailModel() { AlternatorValue = AppLangResource.ResourceManager.GetString("VoltageLL", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) });
                            AlternatorDataCollection.Add(new DataAlternatorItemDetailModel() { AlternatorValue = AppLangResource.ResourceManager.GetString("VoltageLN", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) });
                            AlternatorDataCollection.Add(new DataAlternatorItemDetailModel() { AlternatorValue = AppLangResource.ResourceManager.GetString("Current", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) });
                            AlternatorDataCollection.Add(new DataAlternatorItemDetailModel() { AlternatorValue = AppLangResource.ResourceManager.GetString("FrequencyUI", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) });
                            AlternatorDataCollection.Add(new DataAlternatorItemDetailModel() { AlternatorValue = AppLangResource.ResourceManager.GetString("Kilowatt", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) });
                            AlternatorDataCollection.Add(new DataAlternatorItemDetailModel() { AlternatorValue = AppLangResource.ResourceManager.GetString("Powerfactors", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) });
                            AlternatorDataCollection.Add(new DataAlternatorItemDetailModel() { AlternatorValue = AppLangResource.ResourceManager.GetString("kVAs", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) });
                            AlternatorDataCollection.Add(new DataAlternatorItemDetailModel() { AlternatorValue = AppLangResource.ResourceManager.GetString("kVARs", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) });
                        }
                        else
                        {
                            //Voltage
                            if (assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals("load_L1L2Voltage", StringComparison.OrdinalIgnoreCase)) || assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals("load_L2L3Voltage", StringComparison.OrdinalIgnoreCase)) || assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals("load_L3L1Voltage", StringComparison.OrdinalIgnoreCase)))
                            {
                                // Line-to-line load voltages from load_L1L2Voltage,
                                // load_L2L3Voltage and load_L3L1Voltage, with the same
                                // empty-value, missing-phase and unit rules as the generator
                                // voltage row.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("VoltageLL", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_L1L2Voltage", StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) : assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_L1L2Voltage", StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("v", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL2Value = (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_L2L3Voltage", StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) : assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_L2L3Voltage", StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("v", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL3Value = (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_L3L1Voltage", StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) : assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_L3L1Voltage", StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("v", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                });
                            }
                            else
                            {
                                // Placeholder so VoltageLL stays first for this kind too.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("VoltageLL", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference))
                                });

                            }
                            // Line-to-neutral load voltages are shown with readings when at least
                            // one of the three load_ names is present.
                            if (assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals("load_L1NVoltage", StringComparison.OrdinalIgnoreCase)) || assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals("load_L2NVoltage", StringComparison.OrdinalIgnoreCase)) || assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals("load_L3NVoltage", StringComparison.OrdinalIgnoreCase)))
                            {
                                // Each cell repeats its literal name in both FirstOrDefault calls;
                                // the test and the shown text must name the same property.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("VoltageLN", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value =
                                    (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_L1NVoltage", StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) : assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_L1NVoltage", StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("v", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL2Value = (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_L2NVoltage", StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) : assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_L2NVoltage", StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("v", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL3Value = (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_L3NVoltage", StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) : assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_L3NVoltage", StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("v", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                });
                            }
                            else
                            {
                                // Placeholder line-to-neutral row in second position.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("VoltageLN", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference))
                                });

                            }

                            //Current
                            if (assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals("load_L1Current", StringComparison.OrdinalIgnoreCase)) || assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals("load_L2Current", StringComparison.OrdinalIgnoreCase)) || assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals("load_L3Current", StringComparison.OrdinalIgnoreCase)))
                            {
                                // Load current. The L2 cell has the same concatenate-then-compare
                                // shape as the generator current row, and reaches the placeholder
                                // only through the post-processing loop.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("Current", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_L1Current", StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) : assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_L1Current", StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("a", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL2Value = assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_L2Current", StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("a", new System.Globalization.CultureInfo(App.LanguagePreference)) == string.Empty ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) : assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_L2Current", StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("a", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL3Value = (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_L3Current", StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) : assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_L3Current", StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("a", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                });

                            }
                            else
                            {
                                // Placeholder current row, third position.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("Current", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference))
                                });

                            }

                            //Frequency
                            if (assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals("load_FrequencyOp", StringComparison.OrdinalIgnoreCase)))
                            {
                                // The label key here is Frequency, not FrequencyUI as in the
                                // generator rows and in this kind's no-data list. The reading goes
                                // to L3 with the "hz" unit text.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                { AlternatorValue = AppLangResource.ResourceManager.GetString("Frequency", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value =
                                    (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_FrequencyOp", StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) :
                               (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_FrequencyOp", StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("hz", new System.Globalization.CultureInfo(App.LanguagePreference)))
                                });

                            }
                            else
                            {
                                // Frequency placeholder row, also labelled with the Frequency key.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("Frequency", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference))
                                });

                            }

                            //Total Kw
                            if (assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals("load_TotalKw", StringComparison.OrdinalIgnoreCase)))
                            {
                                // Load kW reading from load_TotalKw, labelled by the Kilowatt key,
                                // with the "kw" unit in L3.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                { AlternatorValue = AppLangResource.ResourceManager.GetString("Kilowatt", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value =
                                    (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_TotalKw", StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) :
                                    (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_TotalKw", StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("kw", new System.Globalization.CultureInfo(App.LanguagePreference)))
                                });

                            }
                            else
                            {
                                // Kilowatt placeholder row, fifth position.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("Kilowatt", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference))
                                });

                            }

                            //Total Pow Factor
                            if (assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals("load_TotalPowerFactor", StringComparison.OrdinalIgnoreCase)))
                            {
                                // Power factor from load_TotalPowerFactor, shown without a unit.
                                // It is labelled TotalPowFactor, so the loop's power-factor branch
                                // picks it up and leaves L3 as built.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                { AlternatorValue = AppLangResource.ResourceManager.GetString("TotalPowFactor", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value = assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_TotalPowerFactor", StringComparison.OrdinalIgnoreCase))?.Value.ToString() != string.Empty ? assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_TotalPowerFactor", StringComparison.OrdinalIgnoreCase))?.Value.ToString() : AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference))
                                });

                            }
                            else
                            {
                                // Placeholder power-factor row; its label also routes it into the
                                // loop's power-factor branch.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("TotalPowFactor", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference))
                                });

                            }

                            //Total Kva
                            if (assetModel.LastTelemetry.Properties.Any(x => x.Name.Equals("load_TotalKva", StringComparison.OrdinalIgnoreCase)))
                            {
                                // Row labelled by the kVAs key, read from load_TotalKva, with the
                                // unit from the kVAunitText key. That key is not among those the
                                // loop tests for unit-only text. Because the Any test guarantees
                                // the property exists, the cell is either the placeholder or a
                                // value followed by that unit, and the loop sends the latter
                                // through the rounding step.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                { AlternatorValue = AppLangResource.ResourceManager.GetString("kVAs", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value =
                                    (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_TotalKva", StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) :
                                    (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_TotalKva", StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("kVAunitText", new System.Globalization.CultureInfo(App.LanguagePreference)))

                                });

                            }
                            else
                            {
                                // Placeholder for the kVAs row, seventh position.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("kVAs", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference))
                                });

                            }

                            //Total Kvars
                            if (assetModel.LastTelemetry.Properties.Any(x => x.Name.ToLower().Equals("load_TotalKvars", StringComparison.OrdinalIgnoreCase)))
                            {
                                // Row labelled by the kVARs key, read from load_TotalKvars, with
                                // the unit from the kVARunitText key. Any lowercases the name
                                // before the ignore-case compare, and the reading is handled like
                                // the kVAs cell in the loop.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                { AlternatorValue = AppLangResource.ResourceManager.GetString("kVARs", new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)), AlternatorL3Value =
                                    (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_TotalKvars", StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) :
                                    (assetModel.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("load_TotalKvars", StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("kVARunitText", new System.Globalization.CultureInfo(App.LanguagePreference)))

                                });

                            }
                            else
                            {
                                // Placeholder for the kVARs row, the last of the eight.
                                AlternatorDataCollection.Add(new DataAlternatorItemDetailModel()
                                {
                                    AlternatorValue = AppLangResource.ResourceManager.GetString("kVARs", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)),
                                    AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference))
                                });
                            }

                        }
                    }
                }
                // Post-processing pass over the finished rows, run for every kind; it does nothing
                // when the collection is empty. It rewrites each item's cell strings in place.
                // Whether the view sees these edits depends on DataAlternatorItemDetailModel
                // raising change notifications for its properties.
                foreach (var item in AlternatorDataCollection)
                {
                    // Power-factor rows are matched by label text, ignoring case, and only their
                    // L1 cell is examined. L2 and L3 are untouched, so the reading placed in L3
                    // keeps the precision it arrived with.
                    if (item.AlternatorValue.Equals(AppLangResource.ResourceManager.GetString("TotalPowFactor", new System.Globalization.CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))
                    {
                        // A placeholder is kept. Any other text is parsed with invariant culture
                        // and rounded to two decimals, e.g. 0.8567 becomes 0.86, then written back
                        // with the current thread culture's ToString. The rows built above put the
                        // placeholder in this cell in each case.
                        item.AlternatorL1Value = item.AlternatorL1Value.Equals(AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference))) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) : Math.Round(Convert.ToDouble(item.AlternatorL1Value.ToString(), System.Globalization.CultureInfo.InvariantCulture), 2).ToString();
                    }
                    else
                    {
                        // Other rows: a cell equal to one of the unit-only texts (keys v, a, hz,
                        // kva, kw, Kwh) came from a missing phase, or from an empty L2 current.
                        // Such a cell must not reach the parser, so it goes to the else branch
                        // together with the placeholder. Everything else is treated as a number
                        // followed by a unit.
                        if (!item.AlternatorL1Value.Equals(AppLangResource.ResourceManager.GetString("v", new System.Globalization.CultureInfo(App.LanguagePreference))) && !item.AlternatorL1Value.Equals(AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference))) && !item.AlternatorL1Value.Equals(AppLangResource.ResourceManager.GetString("a", new System.Globalization.CultureInfo(App.LanguagePreference))) && !item.AlternatorL1Value.Equals(AppLangResource.ResourceManager.GetString("hz", new System.Globalization.CultureInfo(App.LanguagePreference))) && !item.AlternatorL1Value.Equals(AppLangResource.ResourceManager.GetString("kva", new System.Globalization.CultureInfo(App.LanguagePreference))) && !item.AlternatorL1Value.Equals(AppLangResource.ResourceManager.GetString("kw", new System.Globalization.CultureInfo(App.LanguagePreference))) && !item.AlternatorL1Value.Equals(AppLangResource.ResourceManager.GetString("Kwh", new System.Globalization.CultureInfo(App.LanguagePreference))))
                        {
                            item.AlternatorL1Value = item.AlternatorL1Value.Equals(AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference))) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) : Math.Round(Convert.ToDouble(item.AlternatorL1Value.ToString().Split(' ').First(), System.Globalization.CultureInfo.InvariantCulture), 0).ToString() + " " + item.AlternatorL1Value.ToString().Split(' ').Last();
                        }
                        else
                        {
                            // Unit-only text or placeholder becomes the placeholder, so a missing
                            // phase shows the same text as a missing reading.
                            item.AlternatorL1Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference));
                        }
                        // Same check for L2. For current rows, this is where an L2 cell that is
                        // only unit text is turned back into the placeholder.
                        if (!item.AlternatorL2Value.Equals(AppLangResource.ResourceManager.GetString("v", new System.Globalization.CultureInfo(App.LanguagePreference))) && !item.AlternatorL2Value.Equals(AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference))) && !item.AlternatorL2Value.Equals(AppLangResource.ResourceManager.GetString("a", new System.Globalization.CultureInfo(App.LanguagePreference))) && !item.AlternatorL2Value.Equals(AppLangResource.ResourceManager.GetString("hz", new System.Globalization.CultureInfo(App.LanguagePreference))) && !item.AlternatorL2Value.Equals(AppLangResource.ResourceManager.GetString("kva", new System.Globalization.CultureInfo(App.LanguagePreference))) && !item.AlternatorL2Value.Equals(AppLangResource.ResourceManager.GetString("kw", new System.Globalization.CultureInfo(App.LanguagePreference))) && !item.AlternatorL2Value.Equals(AppLangResource.ResourceManager.GetString("Kwh", new System.Globalization.CultureInfo(App.LanguagePreference))))
                        {
                            // Same whole-number rounding for L2. Rows that carry one reading in L3
                            // have placeholders in L1 and L2, so those cells do not reach this
                            // line.
                            item.AlternatorL2Value = item.AlternatorL2Value.Equals(AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference))) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) : Math.Round(Convert.ToDouble(item.AlternatorL2Value.ToString().Split(' ').First(), System.Globalization.CultureInfo.InvariantCulture), 0).ToString() + " " + item.AlternatorL2Value.ToString().Split(' ').Last();
                        }
                        else
                        {
                            // Placeholder for a missing or empty L2 reading.
                            item.AlternatorL2Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference));
                        }
                        // L3 check. For the rows that carry one reading in L3, this is the cell
                        // that holds it.
                        if (!item.AlternatorL3Value.Equals(AppLangResource.ResourceManager.GetString("v", new System.Globalization.CultureInfo(App.LanguagePreference))) && !item.AlternatorL3Value.Equals(AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference))) && !item.AlternatorL3Value.Equals(AppLangResource.ResourceManager.GetString("a", new System.Globalization.CultureInfo(App.LanguagePreference))) && !item.AlternatorL3Value.Equals(AppLangResource.ResourceManager.GetString("hz", new System.Globalization.CultureInfo(App.LanguagePreference))) && !item.AlternatorL3Value.Equals(AppLangResource.ResourceManager.GetString("kva", new System.Globalization.CultureInfo(App.LanguagePreference))) && !item.AlternatorL3Value.Equals(AppLangResource.ResourceManager.GetString("kw", new System.Globalization.CultureInfo(App.LanguagePreference))) && !item.AlternatorL3Value.Equals(AppLangResource.ResourceManager.GetString("Kwh", new System.Globalization.CultureInfo(App.LanguagePreference))))
                        {
                            // Rounds that single reading as well, e.g. a cell "59.96 Hz" becomes
                            // "60 Hz".
                            item.AlternatorL3Value = item.AlternatorL3Value.Equals(AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference))) ? AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference)) : Math.Round(Convert.ToDouble(item.AlternatorL3Value.ToString().Split(' ').First(), System.Globalization.CultureInfo.InvariantCulture), 0).ToString() + " " + item.AlternatorL3Value.ToString().Split(' ').Last();
                        }
                        else
                        {
                            // Placeholder for a missing or empty L3 reading.
                            item.AlternatorL3Value = AppLangResource.ResourceManager.GetString(empty, new System.Globalization.CultureInfo(App.LanguagePreference));
                        }
                    }
                }
                // Stamped only after every row has been built and rounded, so an exception
                // anywhere above leaves the previous time in place. It uses local time in the
                // current thread culture's long time pattern, appended directly to the localized
                // Updated_at text.
                LastRefreshTime = AppLangResource.ResourceManager.GetString("Updated_at", new System.Globalization.CultureInfo(App.LanguagePreference)) + DateTime.Now.ToLongTimeString();
                // Dismisses the HUD shown at the start of this method, on the success path.
                UserDialogs.HideHud();
            }
            catch (Exception ex)
            {
                // Failure path: the HUD is dismissed and the exception is discarded. Rows added
                // before the failure stay in the collection, and LastRefreshTime keeps its
                // previous value.
                UserDialogs.HideHud();
            }
        }
    }
}
