/*
 * Lists the unacknowledged events of one asset from the last 30 days and lets the user acknowledge
 * them one at a time. Init parses the pushed asset id and starts GetNewEvents without awaiting it.
 * That call refills NewEventsList with copies of each unacknowledged event, each carrying a
 * localized code prefix, a severity icon and the current site name. EventAcknowledgedCommand
 * passes the tapped item to AcknowledgeEvent, which marks it viewed on the server and, on success,
 * calls Init again so the list is fetched anew. The constructor creates both collections, so they
 * are non-null before Init runs.
 */
using powercommandcloud_maui.AppLanguages;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Misc;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.Services.ClientInfoServices;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Maui.Core;
using Controls.UserDialogs.Maui;
using Prisatix.MAUI;
using Microsoft.Maui.Controls;
using static System.Net.Mime.MediaTypeNames;

namespace powercommandcloud_maui.PageModels
{
    public class AssetsNewEventsPageModel : BasePageModel
    {
        #region Input Property
        private ObservableCollection<EventsItemsCollectionModel> _eventsPageItemSource;
        public ObservableCollection<EventsItemsCollectionModel> EventsPageItemSource
        {
            get
            {
                return _eventsPageItemSource;
            }
            set
            {
                _eventsPageItemSource = value;
                RaisePropertyChanged(nameof(EventsPageItemSource));
            }
        }

        /// <summary>
        /// Cleared and refilled in place rather than replaced, so the bound view keeps the same
        /// collection instance.
        /// </summary>
        private ObservableCollection<CustomEventDetailModel> _newEventsList;
        public ObservableCollection<CustomEventDetailModel> NewEventsList
        {
            get { return _newEventsList; }
            set
            {
                _newEventsList = value;
                RaisePropertyChanged(nameof(NewEventsList));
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
        #endregion

        #region Input Property
        /// <summary>
        /// The command parameter is expected to be the CustomEventDetailModel of the tapped row.
        /// </summary>
        public ICommand EventAcknowledgedCommand { get; }
        #endregion
        #region Constructor
        public AssetsNewEventsPageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger, IPopupService popupService) : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {
            EventsPageItemSource = new ObservableCollection<EventsItemsCollectionModel>();
            NewEventsList = new ObservableCollection<CustomEventDetailModel>();
            EventAcknowledgedCommand = new Command(async (obj) =>
            {
                await AcknowledgeEvent(obj);
            });
        }
        #endregion

        #region Methods
        /// <summary>
        /// Also called from AcknowledgeEvent with a Guid, whose ToString text parses back to the
        /// same value; each call records page entry again.
        /// </summary>
        public override async void Init(object initData)
        {
            base.Init(initData);
            IRootAction AssetNewEventsPageRootAction = Agent.Instance.EnterAction("App Entered Asset New Events Page");
            AssetNewEventsPageRootAction.ReportValue("App Entered Asset New Event Page", string.Empty);
            AssetNewEventsPageRootAction.LeaveAction();

            CurrentSelectedAssetID = Guid.Parse(initData.ToString());

            GetNewEvents(CurrentSelectedAssetID);
        }

        public override void ReverseInit(object returnedData)
        {
            base.ReverseInit(returnedData);
        }

        /// <summary>
        /// Sends the site id from the app-wide selection together with the event's SourceId and
        /// EventId. A false result leaves the list unchanged.
        /// </summary>
        public async Task AcknowledgeEvent(object obj)
        {
            try
            {
                // The as-cast yields null for any other parameter type; the member access on the
                // next line then throws and lands in the catch.
                CustomEventDetailModel ackModel = obj as CustomEventDetailModel;
                bool isAck = await _clientInfoServices.MarkViewedAsync(App.AppSelectedSiteID, ackModel.SourceId, ackModel.EventId);
                if (isAck)
                {
                    // Re-running Init fetches the list again; the event leaves it once the server
                    // returns it as acknowledged.
                    Init(CurrentSelectedAssetID);
                }
            }

            catch (Exception ex)
            {
                _userDialogs.HideHud();
                // Logged with a toast so the user sees that the acknowledgement failed; the list
                // is not reloaded.
                _errorLogger.LogErrorWithToast("Unable to Acknowledge Events", ex);
            }
        }

        /// <summary>
        /// This is async void, so its exceptions stay inside; the catch only hides the loading
        /// indicator.
        /// </summary>
        private async void GetNewEvents(Guid currentSelectedAssetID)
        {
            try
            {
                _userDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("GettingAssetEvents", new CultureInfo(App.LanguagePreference)));
                List<EventDetailModel> assetEventsList = await _clientInfoServices.GetAssetsEventsAsync(currentSelectedAssetID, DateTime.UtcNow.AddDays(-30));
                if (assetEventsList != null && assetEventsList.Count > 0)
                {
                    // Cleared only when the fetch returned events; an empty or null result leaves
                    // the previous rows on screen.
                    if (NewEventsList.Count > 0)
                    {
                        NewEventsList.Clear();
                    }
                    // Keeps only events not yet acknowledged; the acknowledged ones are listed by
                    // the acknowledged events page from the same service call.
                    foreach (EventDetailModel items in assetEventsList.Where(x => x.Acknowledged == false))
                    {
                        CustomEventDetailModel eventDetailModelNew = new CustomEventDetailModel();
                        eventDetailModelNew.Acknowledged = items.Acknowledged;
                        // Uses the same localized prefix as the acknowledged page, so a code "E12"
                        // reads "<label> E12".
                        eventDetailModelNew.Code = AppLangResource.ResourceManager.GetString("SiteAcknowledged_EventCode", new CultureInfo(App.LanguagePreference)) + " " + items.Code;
                        eventDetailModelNew.DeviceId = items.DeviceId;
                        eventDetailModelNew.EventId = items.EventId;
                        eventDetailModelNew.Message = items.Message;
                        eventDetailModelNew.Severity = items.Severity;
                        // The local time is formatted with the current culture's general pattern
                        // and parsed back whole with the same culture.
                        eventDetailModelNew.Timestamp = Convert.ToDateTime(items.Timestamp.ToLocalTime().ToString("G"));
                        eventDetailModelNew.SourceId = items.SourceId;

                        // Severities outside these three get no icon from here.
                        if (eventDetailModelNew.Severity == Enums.Severity.Information)
                        {
                            eventDetailModelNew.EventImage = "informationalicon.png";
                        }
                        else if (eventDetailModelNew.Severity == Enums.Severity.Fault)
                        {
                            eventDetailModelNew.EventImage = "faultshutdownicon.png";
                        }
                        else if (eventDetailModelNew.Severity == Enums.Severity.Warning)
                        {
                            eventDetailModelNew.EventImage = "warningstatusicon.png";
                        }

                        // The site name comes from the app-wide selection, not from the event.
                        eventDetailModelNew.SiteName = App.SelectedSiteName;
                        NewEventsList.Add(eventDetailModelNew);
                    }
                }
               
                _userDialogs.HideHud();
            }
            catch (Exception ex)
            {
                _userDialogs.HideHud();
            }
        }
        #endregion
    }
}
