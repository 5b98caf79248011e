/*
 * Shows an asset's events as two summary rows, "New (n)" and "Acknowledged (m)", and routes the
 * user to the matching detail page. Init stores the asset id both here and in
 * App.AppSelectedAssetID and sets up an empty row collection. The rows are filled only when
 * GetSiteAssetsEventList runs, either through RefreshButtonCommand or a direct call. That fetch
 * sets EventCount and AckCount, which NavigateToSelectedEventPage reads to decide between an alert
 * and a push. Selecting a row goes through the SelectedEventType setter, which starts that
 * navigation.
 */
using powercommandcloud_maui.AppLanguages;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Misc;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.Services.ClientInfoServices;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Maui.Core;
using Controls.UserDialogs.Maui;
using Prisatix.MAUI;
using Microsoft.Maui.Controls;
using static System.Net.Mime.MediaTypeNames;

namespace powercommandcloud_maui.PageModels
{
    public class AssetsEventsPageModel : BasePageModel
    {
        #region Input Property
        private ObservableCollection<EventsItemsCollectionModel> _eventsPageItemSource;
        public ObservableCollection<EventsItemsCollectionModel> EventsPageItemSource
        {
            get { return _eventsPageItemSource; }
            set
            {
                _eventsPageItemSource = value;
                RaisePropertyChanged(nameof(EventsPageItemSource));
            }
        }

        private Guid _currentSelectedAssetID;
        public Guid CurrentSelectedAssetID
        {
            get { return _currentSelectedAssetID; }
            set
            {
                _currentSelectedAssetID = value;
                RaisePropertyChanged(nameof(CurrentSelectedAssetID));
            }
        }

        /// <summary>
        /// Bound to the selected row. A non-null value starts navigation, and navigation sets it
        /// back to null so the same row can be picked again.
        /// </summary>
        private EventsItemsCollectionModel _selectedEventType;
        public EventsItemsCollectionModel SelectedEventType
        {
            get { return _selectedEventType; }
            set
            {
                _selectedEventType = value;
                RaisePropertyChanged(nameof(SelectedEventType));
                // NavigateToSelectedEventPage resets this property to null, which re-enters the
                // setter; this check keeps that reset from trying to navigate with a null row.
                if (SelectedEventType != null)
                {
                    NavigateToSelectedEventPage(SelectedEventType);
                }
            }
        }
        /// <summary>
        /// Counts from the last fetch; they decide whether tapping a row opens a page or shows the
        /// "no events" alert.
        /// </summary>
        private int EventCount { get; set; }
        private int AckCount { get; set; }

        #endregion

        #region Input Property
        public ICommand RefreshButtonCommand { get; }


        #endregion

        #region Constructor
        public AssetsEventsPageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger, IPopupService popupService) : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {
            // The lambda calls RefreshScreen without awaiting it, so the command completes at once
            // while the fetch keeps running.
            RefreshButtonCommand = new Command(async () =>
            {
                this.RefreshScreen();
            });

        }
        #endregion

        #region Methods
        /// <summary>
        /// initData must be non-null and its text must be a GUID; Guid.Parse throws otherwise.
        /// </summary>
        public override async void Init(object initData)
        {
            base.Init(initData);
            IRootAction AssetEventsPageRootAction = Agent.Instance.EnterAction("App Entered Asset Events Page");
            AssetEventsPageRootAction.ReportValue("App Entered Asset Events Page", string.Empty);
            AssetEventsPageRootAction.LeaveAction();

            CurrentSelectedAssetID = Guid.Parse(initData.ToString());
            // Kept app-wide so other pages can read the asset currently being viewed.
            App.AppSelectedAssetID = CurrentSelectedAssetID;
            

            // Rows start empty and no fetch happens here. GetSiteAssetsEventList uses this
            // collection, so Init must run before any refresh.
            EventsPageItemSource = new ObservableCollection<EventsItemsCollectionModel>();
        }

        public override void ReverseInit(object returnedData)
        {
            base.ReverseInit(returnedData);
        }

        private async void RefreshScreen()
        {
            await GetSiteAssetsEventList(CurrentSelectedAssetID);
        }

        public async Task GetSiteAssetsEventList(Guid currentSelectedAssetID)
        {
            try
            {
                _userDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("GettingAssetEvents", new CultureInfo(App.LanguagePreference)));

                // Clearing first keeps a refresh from stacking a second pair of rows under the old
                // ones.
                if (EventsPageItemSource.Count > 0)
                {
                    EventsPageItemSource.Clear();
                }

                // Uses the same 30-day window that the new and acknowledged events pages request.
                List<EventDetailModel> assetEventsList = await _clientInfoServices.GetAssetsEventsAsync(currentSelectedAssetID, DateTime.UtcNow.AddDays(-30));
                if (assetEventsList != null && assetEventsList.Count > 0)
                {
                    int newEventsCount = assetEventsList.Where(x => x.Acknowledged == false).Count();
                    int ackEventsCount = assetEventsList.Where(x => x.Acknowledged == true).Count();
                    EventCount = newEventsCount;
                    AckCount = ackEventsCount;

                    // Row text is the localized word plus the count in brackets; with 3
                    // unacknowledged events, the first row is the localized "New" followed by "
                    // (3)".
                    EventsPageItemSource.Add(new EventsItemsCollectionModel() { EventType = AppLangResource.ResourceManager.GetString("New", new CultureInfo(App.LanguagePreference)) + " (" + newEventsCount.ToString() + ")" });
                    EventsPageItemSource.Add(new EventsItemsCollectionModel() { EventType = AppLangResource.ResourceManager.GetString("Acknowledged", new CultureInfo(App.LanguagePreference)) + " (" + ackEventsCount.ToString() + ")" });
                }
                else
                {
                    // A null or empty result still yields both rows, each showing (0). The counts
                    // are set to zero so that taps on either row show the alerts.
                    EventCount = 0;
                    AckCount = 0;
                    EventsPageItemSource.Add(new EventsItemsCollectionModel() { EventType = AppLangResource.ResourceManager.GetString("New", new CultureInfo(App.LanguagePreference)) + " (0)"});
                    EventsPageItemSource.Add(new EventsItemsCollectionModel() { EventType = AppLangResource.ResourceManager.GetString("Acknowledged", new CultureInfo(App.LanguagePreference)) + " (0)"});
                }
                // The localized prefix is followed directly by the local time in the long time
                // pattern; no separator is added here.
                LastRefreshTime = AppLangResource.ResourceManager.GetString("Updated_at", new CultureInfo(App.LanguagePreference)) + DateTime.Now.ToLongTimeString();
                _userDialogs.HideHud();
            }
            catch (Exception ex)
            {
                // Only the loading indicator is hidden here; the row collection keeps whatever
                // state it had reached.
                _userDialogs.HideHud();
            }
        }

        private async void NavigateToSelectedEventPage(EventsItemsCollectionModel selectedEventType)
        {
            // The branch is chosen by whether the row text contains the localized "New" word; any
            // other row is treated as the acknowledged one.
            if (selectedEventType.EventType.Contains(AppLangResource.ResourceManager.GetString("New", new CultureInfo(App.LanguagePreference))))
            {
                // The reset happens before any await, so the selection is cleared even when the
                // alert is shown and the method returns early.
                SelectedEventType = null;

                if (EventCount == 0)
                {

                    await CoreMethods.DisplayAlert(AppLangResource.ResourceManager.GetString("Information_Text", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("NoNewEvents", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));
                    return;
                }

                // The asset id is passed as init data; the new events page parses it back with
                // Guid.Parse.
                await CoreMethods.PushPageModel<AssetsNewEventsPageModel>(CurrentSelectedAssetID);
            }
            else
            {
                SelectedEventType = null;

                if (AckCount == 0)
                {
                    await CoreMethods.DisplayAlert(AppLangResource.ResourceManager.GetString("Information_Text", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("NoAcknowledgedEvents", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));
                    return;
                }

                // The same hand-off goes to the acknowledged list page, which filters the 30-day
                // events down to the acknowledged ones.
                await CoreMethods.PushPageModel<AssetsAckEventsPageModel>(CurrentSelectedAssetID);
            }
        }


        #endregion
    }
}
