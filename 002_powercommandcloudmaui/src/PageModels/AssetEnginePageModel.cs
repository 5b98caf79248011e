/*
 * Backs a page that lists one asset's engine readings as rows of a label and a value. Init takes
 * the asset passed in on navigation and loads it by id, and the refresh command reloads whichever
 * asset is held at that moment. Both paths run GetAssetDetails, which fetches the asset from the
 * cloud service, rebuilds EngineDataCollection, rounds the numbers and stamps LastRefreshTime.
 * CurrentAssetModel and the row collection are shared state that each load overwrites. Labels,
 * units and the placeholder text come from localized resources for App.LanguagePreference.
 */
using System.Windows.Input;
using System.Collections.ObjectModel;

using powercommandcloud_maui.Services.ClientInfoServices;
using powercommandcloud_maui.AppLanguages;
using CommunityToolkit.Maui.Core;
using Controls.UserDialogs.Maui;
using Microsoft.Extensions.DependencyInjection;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Services;
using powercommandcloud_maui.Misc;
using System.Globalization;
using powercommandcloud_maui.Pages;
using powercommandcloud_maui.Models;

namespace powercommandcloud_maui.PageModels
{
    public class AssetEnginePageModel : BasePageModel
    {
        /// <summary>
        /// A static initializer runs once, when the type is first used, so the placeholder keeps
        /// the language active at that time. Every blank row is given this same value, which lets
        /// the rounding loop find blank rows with Equals(EmptyString).
        /// </summary>
        public static string EmptyString = AppLangResource.ResourceManager.GetString("EmptyString", new CultureInfo(App.LanguagePreference));
        ObservableCollection<AssetDataEngineItemDetailModel> _engineDataCollection;
        /// <summary>
        /// The setter notifies bindings only when the whole collection is replaced. Clear and Add
        /// on the existing instance notify through ObservableCollection itself.
        /// </summary>
        public ObservableCollection<AssetDataEngineItemDetailModel> EngineDataCollection
        {
            get => _engineDataCollection;
            set
            {
                _engineDataCollection = value;
                RaisePropertyChanged(nameof(EngineDataCollection));
            }
        }

        public ICommand RefreshButtonCommand { get; }

        public AssetEnginePageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger, IPopupService popupService)
            : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {
            // Built once here. Later loads clear and refill this same instance, so the page stays
            // bound to a single list.
            EngineDataCollection = new ObservableCollection<AssetDataEngineItemDetailModel>();
            // The lambda calls RefreshScreen without awaiting it, so the command returns while the
            // reload is still running.
            RefreshButtonCommand = new Command(async () => RefreshScreen());
        }
        /// <summary>
        /// Navigation entry point. If initData is null or not an AssetDetailModel, the cast gives
        /// null and reading Id throws. The empty catch swallows that, so the list stays empty and a
        /// later refresh returns at once.
        /// </summary>
        public override async void Init(object initData)
        {
            try
            {
                var incomingData = initData as AssetDetailModel;
                CurrentAssetModel = incomingData;
                await GetAssetDetails(CurrentAssetModel.Id);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Data handed back from another page is ignored, and the rows are not reloaded.
        /// </summary>
        public override void ReverseInit(object returnedData)
        {

        }

        async void RefreshScreen()
        {
            // There is no asset to reload when Init failed or the last fetch returned null.
            if (CurrentAssetModel == null)
                return;
            await GetAssetDetails(CurrentAssetModel.Id);
        }

        /// <summary>
        /// Clears and rebuilds the rows in a fixed order, so the list layout does not depend on
        /// which readings arrived. The loading dialog is hidden on every exit: the early
        /// placeholder return, the normal end and the catch.
        /// </summary>
        private async Task GetAssetDetails(Guid id)
        {
            try
            {
                _userDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("GettingEngineDetails", new CultureInfo(App.LanguagePreference)));
                // Old rows stay on screen during this await, because they are cleared only
                // afterwards. If the fetch throws, the catch leaves both the old rows and the old
                // CurrentAssetModel in place.
                var model = await powerCommandCloudService.GetSingleAssetAsync(id);
                if (EngineDataCollection.Count > 0)
                {
                    EngineDataCollection.Clear();
                }
                // The asset is replaced by what the service returned, and that may be null. A
                // later refresh then has no asset to reload and does nothing.
                CurrentAssetModel = model;
                // A null model leaves the list empty but still updates the timestamp below.
                if (model != null)
                {
                    // With no telemetry, execution never reaches the property lookups below,
                    // whatever the status.
                    if (model.LastTelemetry == null)
                    {
                        // A unit with no telemetry gets placeholder rows only, whatever its
                        // status. The list still has all eight labels, so the page layout stays
                        // the same.
                        EngineDataCollection.Add(new AssetDataEngineItemDetailModel() { AssetsName = AppLangResource.ResourceManager.GetString("BatteryVoltage", new CultureInfo(App.LanguagePreference)), AssetsValue = EmptyString });
                        EngineDataCollection.Add(new AssetDataEngineItemDetailModel() { AssetsName = AppLangResource.ResourceManager.GetString("AverageEngineSpeed", new CultureInfo(App.LanguagePreference)), AssetsValue = EmptyString });
                        EngineDataCollection.Add(new AssetDataEngineItemDetailModel() { AssetsName = AppLangResource.ResourceManager.GetString("CoolantTemperature", new CultureInfo(App.LanguagePreference)), AssetsValue = EmptyString });
                        EngineDataCollection.Add(new AssetDataEngineItemDetailModel() { AssetsName = AppLangResource.ResourceManager.GetString("OilTemperature", new CultureInfo(App.LanguagePreference)), AssetsValue = EmptyString });
                        EngineDataCollection.Add(new AssetDataEngineItemDetailModel() { AssetsName = AppLangResource.ResourceManager.GetString("OilPressure", new CultureInfo(App.LanguagePreference)), AssetsValue = EmptyString });
                        EngineDataCollection.Add(new AssetDataEngineItemDetailModel() { AssetsName = AppLangResource.ResourceManager.GetString("FuelLevel", new CultureInfo(App.LanguagePreference)), AssetsValue = EmptyString });
                        EngineDataCollection.Add(new AssetDataEngineItemDetailModel() { AssetsName = AppLangResource.ResourceManager.GetString("FuelRate", new CultureInfo(App.LanguagePreference)), AssetsValue = EmptyString });
                        EngineDataCollection.Add(new AssetDataEngineItemDetailModel() { AssetsName = AppLangResource.ResourceManager.GetString("EngineRuntime", new CultureInfo(App.LanguagePreference)), AssetsValue = EmptyString });
                        // The timestamp and the dialog hide are repeated here because the return
                        // skips the common ending below.
                        LastRefreshTime = AppLangResource.ResourceManager.GetString("Updated_at", new CultureInfo(App.LanguagePreference)) + DateTime.Now.ToLongTimeString();
                        _userDialogs.HideHud();
                        return;
                    }
                    // Each of the following seven readings adds exactly one row, either matched or
                    // blank. There is no Fuel Rate row on this path. The battery reading is
                    // matched against a name read from resources for the current language, while
                    // the other readings are matched against fixed telemetry names.
                    if (model.LastTelemetry.Properties.Where(x => x.Name.Equals(AppLangResource.ResourceManager.GetString("VoltageBattery", new CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase)).Any())
                    {
                        // If the matched value's text is empty, the row shows the placeholder;
                        // otherwise it shows the value followed by the unit string. With duplicate
                        // names, FirstOrDefault takes the first match, e.g. two VoltageBattery
                        // entries of 13.8 and 12.1 give 13.8 plus the unit.
                        EngineDataCollection.Add(new AssetDataEngineItemDetailModel() { AssetsName = AppLangResource.ResourceManager.GetString("BatteryVoltage", new CultureInfo(App.LanguagePreference)), AssetsValue = model.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("VoltageBattery", new CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty ? EmptyString : model.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals(AppLangResource.ResourceManager.GetString("VoltageBattery", new CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("v", new CultureInfo(App.LanguagePreference)) });
                    }
                    else
                    {
                        EngineDataCollection.Add(new AssetDataEngineItemDetailModel() { AssetsName = AppLangResource.ResourceManager.GetString("BatteryVoltage", new CultureInfo(App.LanguagePreference)), AssetsValue = EmptyString });
                    }

                    // The match ignores case, so a property named averageenginespeed also fills
                    // this row.
                    if (model.LastTelemetry.Properties.Where(x => x.Name.Equals("AverageEngineSpeed", StringComparison.OrdinalIgnoreCase)).Any())
                    {
                        EngineDataCollection.Add(new AssetDataEngineItemDetailModel() { AssetsName = AppLangResource.ResourceManager.GetString("AverageEngineSpeed", new CultureInfo(App.LanguagePreference)), AssetsValue = model.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("AverageEngineSpeed", StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty ? EmptyString : model.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("AverageEngineSpeed", StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("rpm", new CultureInfo(App.LanguagePreference)) });
                    }
                    else
                    {
                        EngineDataCollection.Add(new AssetDataEngineItemDetailModel() { AssetsName = AppLangResource.ResourceManager.GetString("AverageEngineSpeed", new CultureInfo(App.LanguagePreference)), AssetsValue = EmptyString });
                    }

                    if (model.LastTelemetry.Properties.Where(x => x.Name.Equals("CoolantTemperature", StringComparison.OrdinalIgnoreCase)).Any())
                    {
                        EngineDataCollection.Add(new AssetDataEngineItemDetailModel() { AssetsName = AppLangResource.ResourceManager.GetString("CoolantTemperature", new CultureInfo(App.LanguagePreference)), AssetsValue = model.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("CoolantTemperature", StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty ? EmptyString : model.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("CoolantTemperature", StringComparison.OrdinalIgnoreCase))?.Value + " ° F" });
                    }
                    else
                    {
                        EngineDataCollection.Add(new AssetDataEngineItemDetailModel() { AssetsName = AppLangResource.ResourceManager.GetString("CoolantTemperature", new CultureInfo(App.LanguagePreference)), AssetsValue = EmptyString });
                    }

                    // The telemetry name TemperatureOil differs from the OilTemperature label key,
                    // so only the label comes from resources.
                    if (model.LastTelemetry.Properties.Where(x => x.Name.Equals("TemperatureOil", StringComparison.OrdinalIgnoreCase)).Any())
                    {
                        EngineDataCollection.Add(new AssetDataEngineItemDetailModel() { AssetsName = AppLangResource.ResourceManager.GetString("OilTemperature", new CultureInfo(App.LanguagePreference)), AssetsValue = model.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("TemperatureOil", StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty ? EmptyString : model.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("TemperatureOil", StringComparison.OrdinalIgnoreCase))?.Value + " °F" });
                    }
                    else
                    {
                        EngineDataCollection.Add(new AssetDataEngineItemDetailModel() { AssetsName = AppLangResource.ResourceManager.GetString("OilTemperature", new CultureInfo(App.LanguagePreference)), AssetsValue = EmptyString });
                    }

                    if (model.LastTelemetry.Properties.Where(x => x.Name.Equals("OilPressure", StringComparison.OrdinalIgnoreCase)).Any())
                    {
                        EngineDataCollection.Add(new AssetDataEngineItemDetailModel() { AssetsName = AppLangResource.ResourceManager.GetString("OilPressure", new CultureInfo(App.LanguagePreference)), AssetsValue = model.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("OilPressure", StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty ? EmptyString : model.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("OilPressure", StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("psi", new CultureInfo(App.LanguagePreference)) });
                    }
                    else
                    {
                        EngineDataCollection.Add(new AssetDataEngineItemDetailModel() { AssetsName = AppLangResource.ResourceManager.GetString("OilPressure", new CultureInfo(App.LanguagePreference)), AssetsValue = EmptyString });
                    }

                    if (model.LastTelemetry.Properties.Where(x => x.Name.Equals("FuelLevel", StringComparison.OrdinalIgnoreCase)).Any())
                    {
                        EngineDataCollection.Add(new AssetDataEngineItemDetailModel() { AssetsName = AppLangResource.ResourceManager.GetString("FuelLevel", new CultureInfo(App.LanguagePreference)), AssetsValue = model.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("FuelLevel", StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty ? EmptyString : model.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("FuelLevel", StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("PercentageSymbol", new CultureInfo(App.LanguagePreference)) });
                    }
                    else
                    {
                        EngineDataCollection.Add(new AssetDataEngineItemDetailModel() { AssetsName = AppLangResource.ResourceManager.GetString("FuelLevel", new CultureInfo(App.LanguagePreference)), AssetsValue = EmptyString });
                    }

                    // Runtime is the last reading added, so the rounding loop below runs over a
                    // list that is already complete.
                    if (model.LastTelemetry.Properties.Where(x => x.Name.Equals("EngineRuntime", StringComparison.OrdinalIgnoreCase)).Any())
                    {
                        EngineDataCollection.Add(new AssetDataEngineItemDetailModel() { AssetsName = AppLangResource.ResourceManager.GetString("EngineRuntime", new CultureInfo(App.LanguagePreference)), AssetsValue = model.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("EngineRuntime", StringComparison.OrdinalIgnoreCase))?.Value.ToString() == string.Empty ? EmptyString : model.LastTelemetry.Properties.FirstOrDefault(s => s.Name.Equals("EngineRuntime", StringComparison.OrdinalIgnoreCase))?.Value + AppLangResource.ResourceManager.GetString("Hours", new CultureInfo(App.LanguagePreference)) });
                    }
                    else
                    {
                        EngineDataCollection.Add(new AssetDataEngineItemDetailModel() { AssetsName = AppLangResource.ResourceManager.GetString("EngineRuntime", new CultureInfo(App.LanguagePreference)), AssetsValue = EmptyString });
                    }

                    //Round the numeric part of each value for display
                    foreach (var item in EngineDataCollection)
                    {
                        // Speed is found by its localized label, but battery is found by the
                        // literal text Battery Voltage, ignoring case. In a language whose label
                        // differs, the battery row falls to the generic branch further down.
                        if (item.AssetsName.Equals(AppLangResource.ResourceManager.GetString("AverageEngineSpeed", new CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase) ||
                            item.AssetsName.Equals("Battery Voltage", StringComparison.OrdinalIgnoreCase))
                        {
                            // Blank rows are checked first and skip parsing. For the rest, the
                            // first space-separated piece is parsed with the invariant culture and
                            // rounded to a whole number, and the last piece is kept as the unit:
                            // 1523.7 becomes 1524 with its unit. Math.Round with no mode rounds
                            // halves to even, so 1500.5 becomes 1500. Text that will not parse
                            // throws, and the catch then leaves the rows partly rounded with no
                            // new timestamp.
                            item.AssetsValue = item.AssetsValue.Equals(EmptyString) ? EmptyString : Math.Round(Convert.ToDouble(item.AssetsValue.ToString().Split(' ').First(), CultureInfo.InvariantCulture), 0).ToString() + " " + item.AssetsValue.ToString().Split(' ').Last();
                        }
                        else if (item.AssetsName.Equals(AppLangResource.ResourceManager.GetString("EngineRuntime", new CultureInfo(App.LanguagePreference)), StringComparison.OrdinalIgnoreCase))
                        {
                            // Runtime keeps one decimal, so a value of 1234.56 followed by its
                            // unit becomes 1234.6 with that unit. The rounded number is formatted
                            // in the current culture, so the separator may be a comma even though
                            // parsing used the invariant culture.
                            item.AssetsValue = item.AssetsValue.Equals(EmptyString) ? EmptyString : Math.Round(Convert.ToDouble(item.AssetsValue.ToString().Split(' ').First(), CultureInfo.InvariantCulture), 1).ToString() + " " + item.AssetsValue.ToString().Split(' ').Last();
                        }
                        else
                        {
                            // Other rows are rounded only when the value splits into exactly two
                            // non-empty pieces, a number and a one-word unit. Blank rows and
                            // values of other shapes are left as they are.
                            string[] array = item.AssetsValue.ToString().Split(' ');
                            if (array.Length == 2 && array[0].Length > 0 && array[1].Length > 0)
                            {
                                // For example, 45.678 followed by a one-word unit after a space
                                // becomes 45.7 with that unit.
                                item.AssetsValue = item.AssetsValue.Equals(EmptyString) || item.AssetsValue.Equals(" ") ? EmptyString : Math.Round(Convert.ToDouble(item.AssetsValue.ToString().Split(' ').First(), CultureInfo.InvariantCulture), 1).ToString() + " " + item.AssetsValue.ToString().Split(' ').Last();
                            }
                        }
                    }
                }
                // The time of day is written in the current culture's long time format after the
                // localized prefix. This line is reached both with a model and when the fetch
                // returned null.
                LastRefreshTime = AppLangResource.ResourceManager.GetString("Updated_at", new CultureInfo(App.LanguagePreference)) + DateTime.Now.ToLongTimeString();
                // Closes the dialog that was opened before the fetch.
                _userDialogs.HideHud();
            }
            catch (Exception ex) { _userDialogs.HideHud(); }
        }

    }
}
