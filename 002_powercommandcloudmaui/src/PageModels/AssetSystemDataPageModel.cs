/*
 * Init keeps the asset passed in, and GetSystemData fetches that asset again from the client
 * service. It rebuilds the bound collection in place and stamps the refresh time. The refresh
 * command reruns the same load. Labels and fallbacks come from the language resources in the
 * user's chosen culture. A loading dialog covers the fetch and is hidden on success or failure; a
 * failure is logged with a toast.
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
using powercommandcloud_maui.Models;
using powercommandcloud_maui.Services.ClientInfoServices;

namespace powercommandcloud_maui.PageModels;

/// <summary>
/// Page model for one master control's system data screen: a row for each telemetry point whose
/// metadata category is "System", in the metadata's order, with the point's latest value.
/// </summary>
public class AssetSystemDataPageModel : BasePageModel
{
    private ObservableCollection<SystemDataModel> _systemDataItemSource;
    public ObservableCollection<SystemDataModel> SystemDataItemSource
    {
        get => _systemDataItemSource;
        set
        {
            _systemDataItemSource = value;
            RaisePropertyChanged(nameof(SystemDataItemSource));
        }
    }
    public ICommand RefreshButtonCommand { get; }

    public AssetSystemDataPageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger, IPopupService popupService)
        : base(clientInfoServices, userDialogs, errorLogger, popupService)
    {
        SystemDataItemSource = new ObservableCollection<SystemDataModel>();
        // Reads CurrentAssetModel at tap time, so a refresh reloads whichever asset is current
        // then.
        RefreshButtonCommand = new Command(() => GetSystemData(CurrentAssetModel));
    }

    public override void Init(object initData)
    {
        // Init data of another type, or null, leaves the current asset unchanged.
        if (initData is AssetDetailModel model)
            CurrentAssetModel = model;
        GetSystemData(CurrentAssetModel);
    }

    /// <summary>
    /// async void, called fire-and-forget from Init and the command, so every failure has to be
    /// caught inside.
    /// </summary>
    private async void GetSystemData(AssetDetailModel currentAssetModel)
    {
        try
        {
            _userDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("LoadingSystemData", new CultureInfo(App.LanguagePreference)));

            var asset = await _clientInfoServices.GetSingleAssetAsync(currentAssetModel.Id);
            // Cleared only after the fetch, so old rows stay visible while loading; a null asset
            // still clears them and leaves an empty list.
            SystemDataItemSource.Clear();

            // The category test ignores case, so "system" qualifies too; a null asset or metadata
            // yields null, which the empty fallback below turns into no rows.
            var points = asset?.TelemetryMetadata?.Where(x => x.category != null && x.category.Equals("System", StringComparison.OrdinalIgnoreCase)).OrderBy(x => x.order);
            foreach (var point in points ?? Enumerable.Empty<TelemetryMetadatum>())
            {
                // Takes the first telemetry property whose name matches the point's name, ignoring
                // case; when none matches, the row shows the EmptyString resource, and the label
                // falls back to the raw point name when no resource exists.
                var value = asset.LastTelemetry?.Properties?.FirstOrDefault(x => x.Name.Equals(point.name, StringComparison.OrdinalIgnoreCase))?.Value;
                SystemDataItemSource.Add(new SystemDataModel
                {
                    DataName = AppLangResource.ResourceManager.GetString(point.name, new CultureInfo(App.LanguagePreference)) ?? point.name,
                    DataValue = value?.ToString() ?? AppLangResource.ResourceManager.GetString("EmptyString", new CultureInfo(App.LanguagePreference)),
                });
            }

            // Resource text followed by the local time, e.g. the Updated_at text then "3:45:12 PM"
            // under an en-US culture.
            LastRefreshTime = AppLangResource.ResourceManager.GetString("Updated_at", new CultureInfo(App.LanguagePreference)) + DateTime.Now.ToLongTimeString();
            _userDialogs.HideHud();
        }
        catch (Exception exc)
        {
            _userDialogs.HideHud();
            _errorLogger.LogErrorWithToast("Unable to get System Data Details", exc);
        }
    }
}
