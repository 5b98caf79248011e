/*
 * Loads one asset's latest telemetry and turns it into four status rows for a bound list: source 1
 * availability, source 1 connection, source 2 availability and source 2 connection. Init stores
 * the asset passed in and starts GetSourceData, which fetches that asset again by Id; the refresh
 * command reruns the same load for the stored CurrentAssetModel. Each load clears the shared
 * collection, refills it, stamps LastRefreshTime and hides the loading overlay, and any failure is
 * logged with a toast. Every label and value is looked up from the resource manager using the
 * App.LanguagePreference culture.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using CommunityToolkit.Maui.Core;
using Controls.UserDialogs.Maui;
using powercommandcloud_maui.AppLanguages;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Misc.Enums;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.Services.ClientInfoServices;

namespace powercommandcloud_maui.PageModels;

public class AssetSourceStatusPageModel : BasePageModel
{
    #region BindableProperties
    /// <summary>
    /// Backing list for the status rows. GetSourceData changes it in place with Clear and Add,
    /// which ObservableCollection reports to the view by itself.
    /// </summary>
    private ObservableCollection<SourceDataModel> _sourceDataItemSource;
    /// <summary>
    /// The setter raises PropertyChanged only when the whole collection is replaced, as the
    /// constructor does once.
    /// </summary>
    public ObservableCollection<SourceDataModel> SourceDataItemSource
    {
        get => _sourceDataItemSource;
        set
        {
            _sourceDataItemSource = value;
            RaisePropertyChanged(nameof(SourceDataItemSource));
        }
    }
    /// <summary>
    /// Bound to the refresh button. It reruns GetSourceData for whatever CurrentAssetModel holds at
    /// that moment.
    /// </summary>
    public ICommand RefreshButtonCommand { get; }
    #endregion

    public AssetSourceStatusPageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger, IPopupService popupService)
        : base(clientInfoServices, userDialogs, errorLogger, popupService)
    {
        // Created before any load so that the Count, Clear and Add calls in GetSourceData always
        // have a collection to work on.
        SourceDataItemSource = new ObservableCollection<SourceDataModel>();
        RefreshButtonCommand = new Command(RefreshScreen);
    }

    /// <summary>
    /// If initData is not an AssetDetailModel, the earlier CurrentAssetModel is kept. GetSourceData
    /// is async void and is not awaited, so its errors are logged by its own handler rather than
    /// this one.
    /// </summary>
    public override async void Init(object initData)
    {
        try
        {
            if (initData is AssetDetailModel model)
                CurrentAssetModel = model;

            // If CurrentAssetModel is still null here, reading its Id inside GetSourceData throws,
            // and that method's catch hides the overlay and shows the toast.
            GetSourceData(CurrentAssetModel);
        }
        catch (Exception exc)
        {
            _errorLogger.LogErrorWithToast("Unable to get System Data Details", exc);
        }
    }

    /// <summary>
    /// Data returned from other pages is ignored; this page needs nothing back.
    /// </summary>
    public override void ReverseInit(object returnedData)
    {
    }

    private void RefreshScreen()
    {
        GetSourceData(CurrentAssetModel);
    }

    /// <summary>
    /// Shows the loading overlay, fetches the asset, rebuilds the four rows and then sets the
    /// refresh timestamp. The same four rows appear in the same order on every successful pass.
    /// </summary>
    private async void GetSourceData(AssetDetailModel currentAssetModel)
    {
        try
        {
            _userDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("LoadingSystemData", new CultureInfo(App.LanguagePreference)));

            // Uses a fresh copy from the service instead of the passed model's telemetry, so the
            // rows reflect the latest state on the server.
            var singleAssetmodel = await _clientInfoServices.GetSingleAssetAsync(currentAssetModel.Id);

            // Clearing happens after the fetch, so the old rows stay visible while loading and
            // remain in place if the fetch throws.
            if (SourceDataItemSource.Count > 0)
            {
                SourceDataItemSource.Clear();
            }

            // Needs at least one telemetry property; a null asset, missing telemetry or an empty
            // property list falls through to the placeholder rows below.
            if (singleAssetmodel != null &&
                singleAssetmodel.LastTelemetry != null &&
                singleAssetmodel.LastTelemetry.Properties != null &&
                singleAssetmodel.LastTelemetry.Properties.Count() > 0)
            {
                PropertyModel propertyModel = null;
                // The kind decides where the flag list lives: generator sets and transfer switches
                // use NfpaExtended, and every other kind uses ExtendedAnnunATS. Names are matched
                // case-insensitively and the first match wins.
                if (singleAssetmodel.Kind == AssetKind.GeneratorSet ||
                    singleAssetmodel.Kind == AssetKind.TransferSwitch)
                {
                    propertyModel = singleAssetmodel.LastTelemetry.Properties.FirstOrDefault(x => x.Name.Equals("NfpaExtended", StringComparison.OrdinalIgnoreCase));
                }
                else
                {
                    propertyModel = singleAssetmodel.LastTelemetry.Properties.FirstOrDefault(x => x.Name.Equals("ExtendedAnnunATS", StringComparison.OrdinalIgnoreCase));
                }

                // Turns the property value into tokens. For example, "Source1Available,
                // Source2Connected" loses its spaces and splits into ["Source1Available",
                // "Source2Connected"]. The result is null when the property or its value is
                // missing.
                var nfpaExtended = propertyModel?.Value?.ToString().Replace(" ", "").Split(',').ToList();

                // A real answer is shown only when a property named Source1Available exists and
                // the flag list exists. The answer itself depends on whether the token appears in
                // the flag list, not on that property's value. With the example above, this row
                // reads Available.
                if (singleAssetmodel.LastTelemetry.Properties.Any(x => x.Name.Equals("Source1Available", StringComparison.OrdinalIgnoreCase)) &&
                    nfpaExtended != null)
                {
                    SourceDataItemSource.Add(new SourceDataModel
                    {
                        SourceDataName = AppLangResource.ResourceManager.GetString("Source1Availability", new CultureInfo(App.LanguagePreference)),
                        SourceDataValue = nfpaExtended.Any(s => s.Equals("Source1Available", StringComparison.OrdinalIgnoreCase)) ? AppLangResource.ResourceManager.GetString("Available", new CultureInfo(App.LanguagePreference)) : AppLangResource.ResourceManager.GetString("NotAvailable", new CultureInfo(App.LanguagePreference)),
                    });
                }
                else
                {
                    // No Source1Available property or no flag list: the row keeps its label and
                    // gets the EmptyString resource as its value.
                    SourceDataItemSource.Add(new SourceDataModel
                    {
                        SourceDataName = AppLangResource.ResourceManager.GetString("Source1Availability", new CultureInfo(App.LanguagePreference)),
                        SourceDataValue = AppLangResource.ResourceManager.GetString("EmptyString", new CultureInfo(App.LanguagePreference)),
                    });
                }

                // Same rule for the source 1 connection, using Yes or No. With the example above,
                // this row reads No, because Source1Connected is not among the tokens.
                if (singleAssetmodel.LastTelemetry.Properties.Any(x => x.Name.Equals("Source1Connected", StringComparison.OrdinalIgnoreCase)) &&
                    nfpaExtended != null)
                {
                    SourceDataItemSource.Add(new SourceDataModel
                    {
                        SourceDataName = AppLangResource.ResourceManager.GetString("Sources1Connected", new CultureInfo(App.LanguagePreference)),
                        SourceDataValue = nfpaExtended.Any(s => s.Equals("Source1Connected", StringComparison.OrdinalIgnoreCase)) ? AppLangResource.ResourceManager.GetString("Yes", new CultureInfo(App.LanguagePreference)) : AppLangResource.ResourceManager.GetString("No", new CultureInfo(App.LanguagePreference)),
                    });
                }
                else
                {
                    SourceDataItemSource.Add(new SourceDataModel
                    {
                        SourceDataName = AppLangResource.ResourceManager.GetString("Sources1Connected", new CultureInfo(App.LanguagePreference)),
                        SourceDataValue = AppLangResource.ResourceManager.GetString("EmptyString", new CultureInfo(App.LanguagePreference)),
                    });
                }

                // Same rule for source 2 availability. With the example above, this row reads
                // NotAvailable.
                if (singleAssetmodel.LastTelemetry.Properties.Any(x => x.Name.Equals("Source2Available", StringComparison.OrdinalIgnoreCase)) &&
                    nfpaExtended != null)
                {
                    SourceDataItemSource.Add(new SourceDataModel
                    {
                        SourceDataName = AppLangResource.ResourceManager.GetString("Source2Availability", new CultureInfo(App.LanguagePreference)),
                        SourceDataValue = nfpaExtended.Any(s => s.Equals("Source2Available", StringComparison.OrdinalIgnoreCase)) ? AppLangResource.ResourceManager.GetString("Available", new CultureInfo(App.LanguagePreference)) : AppLangResource.ResourceManager.GetString("NotAvailable", new CultureInfo(App.LanguagePreference)),
                    });
                }
                else
                {
                    SourceDataItemSource.Add(new SourceDataModel
                    {
                        SourceDataName = AppLangResource.ResourceManager.GetString("Source2Availability", new CultureInfo(App.LanguagePreference)),
                        SourceDataValue = AppLangResource.ResourceManager.GetString("EmptyString", new CultureInfo(App.LanguagePreference)),
                    });
                }

                // Same rule for the source 2 connection. With the example above, this row reads
                // Yes.
                if (singleAssetmodel.LastTelemetry.Properties.Any(x => x.Name.Equals("Source2Connected", StringComparison.OrdinalIgnoreCase)) &&
                    nfpaExtended != null)
                {
                    SourceDataItemSource.Add(new SourceDataModel
                    {
                        SourceDataName = AppLangResource.ResourceManager.GetString("Sources2Connected", new CultureInfo(App.LanguagePreference)),
                        SourceDataValue = nfpaExtended.Any(s => s.Equals("Source2Connected", StringComparison.OrdinalIgnoreCase)) ? AppLangResource.ResourceManager.GetString("Yes", new CultureInfo(App.LanguagePreference)) : AppLangResource.ResourceManager.GetString("No", new CultureInfo(App.LanguagePreference)),
                    });
                }
                else
                {
                    SourceDataItemSource.Add(new SourceDataModel
                    {
                        SourceDataName = AppLangResource.ResourceManager.GetString("Sources2Connected", new CultureInfo(App.LanguagePreference)),
                        SourceDataValue = AppLangResource.ResourceManager.GetString("EmptyString", new CultureInfo(App.LanguagePreference)),
                    });
                }
            }
            else
            {
                // The same four labels with EmptyString values, in the usual order, so the list
                // keeps its layout when there is no telemetry.
                SourceDataItemSource.Add(new SourceDataModel
                {
                    SourceDataName = AppLangResource.ResourceManager.GetString("Source1Availability", new CultureInfo(App.LanguagePreference)),
                    SourceDataValue = AppLangResource.ResourceManager.GetString("EmptyString", new CultureInfo(App.LanguagePreference)),
                });
                SourceDataItemSource.Add(new SourceDataModel
                {
                    SourceDataName = AppLangResource.ResourceManager.GetString("Sources1Connected", new CultureInfo(App.LanguagePreference)),
                    SourceDataValue = AppLangResource.ResourceManager.GetString("EmptyString", new CultureInfo(App.LanguagePreference)),
                });
                SourceDataItemSource.Add(new SourceDataModel
                {
                    SourceDataName = AppLangResource.ResourceManager.GetString("Source2Availability", new CultureInfo(App.LanguagePreference)),
                    SourceDataValue = AppLangResource.ResourceManager.GetString("EmptyString", new CultureInfo(App.LanguagePreference)),
                });
                SourceDataItemSource.Add(new SourceDataModel
                {
                    SourceDataName = AppLangResource.ResourceManager.GetString("Sources2Connected", new CultureInfo(App.LanguagePreference)),
                    SourceDataValue = AppLangResource.ResourceManager.GetString("EmptyString", new CultureInfo(App.LanguagePreference)),
                });
            }


            // Appends the device's local time. ToLongTimeString formats it with the thread's
            // current culture, not with LanguagePreference.
            LastRefreshTime = AppLangResource.ResourceManager.GetString("Updated_at", new CultureInfo(App.LanguagePreference)) + DateTime.Now.ToLongTimeString();
            _userDialogs.HideHud();
        }
        catch (Exception exc)
        {
            // Hidden on the error path as well, so a failed fetch never leaves the loading overlay
            // on screen.
            _userDialogs.HideHud();
            _errorLogger.LogErrorWithToast("Unable to get Source Data", exc);
        }
    }
}
