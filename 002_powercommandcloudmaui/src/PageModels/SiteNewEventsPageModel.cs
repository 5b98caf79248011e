/*
 * Lists the unacknowledged events of one site from the last 30 days and lets the user acknowledge
 * them. Init takes the site id from the navigation data, reports the visit to Prisatix and starts
 * GetNewEvents. GetNewEvents fetches events, keeps those not acknowledged and copies each into a
 * CustomEventDetailModel with a localized code prefix, local timestamp, severity icon and the
 * app's selected site name. EventAcknowledgedCommand hands a tapped event to AcknowledgeEvent,
 * which marks it viewed through the client service. On success it calls Init again with the stored
 * site id, which reloads NewEventsList.
 */
using FreshMvvm.Maui;
using System.Collections.ObjectModel;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.Services;
using powercommandcloud_maui.Services.ClientInfoServices;
using System.Globalization;
using powercommandcloud_maui.Misc;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.AppLanguages;
using Controls.UserDialogs.Maui;
using System.Windows.Input;
using CommunityToolkit.Maui.Core;
using Prisatix.MAUI;

namespace powercommandcloud_maui.PageModels
{
    public class SiteNewEventsPageModel : BasePageModel
    {
        ObservableCollection<EventsItemsCollectionModel> _eventsPageItemSource;
        ObservableCollection<CustomEventDetailModel> _newEventsList;
        /// <summary>
        /// The site whose events are shown. AcknowledgeEvent reuses it both for the mark-viewed
        /// call and for reloading the page.
        /// </summary>
        Guid _currentSelectedSiteID;

        public ObservableCollection<EventsItemsCollectionModel> EventsPageItemSource
        {
            get { return _eventsPageItemSource; }
            set
            {
                _eventsPageItemSource = value;
                RaisePropertyChanged(nameof(EventsPageItemSource));
            }
        }

        public ObservableCollection<CustomEventDetailModel> NewEventsList
        {
            get { return _newEventsList; }
            set
            {
                _newEventsList = value;
                RaisePropertyChanged(nameof(NewEventsList));
            }
        }

        public Guid CurrentSelectedSiteID
        {
            get { return _currentSelectedSiteID; }
            set
            {
                _currentSelectedSiteID = value;
                RaisePropertyChanged(nameof(CurrentSelectedSiteID));
            }
        }

        public ICommand EventAcknowledgedCommand { get; }
        public SiteNewEventsPageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger
            , IPopupService popupService) : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {
            EventsPageItemSource = new ObservableCollection<EventsItemsCollectionModel>();
            NewEventsList = new ObservableCollection<CustomEventDetailModel>();

            // Wraps the async acknowledge in a Command. The tapped item arrives as the command
            // parameter.
            EventAcknowledgedCommand = new Command(async (obj) =>
            {
                await AcknowledgeEvent(obj);
            });
        }

        public override async void Init(object initData)
        {

            base.Init(initData);

            // Reports one user action to Prisatix each time the page is entered, and closes it
            // straight away.
            IRootAction actionSiteNewEventsPage = Agent.Instance.EnterAction("App Entered Site New Events Page");
            actionSiteNewEventsPage.ReportValue("App Entered Site New Events Page", "");
            actionSiteNewEventsPage.LeaveAction();

            // initData may be a Guid or its string form. ToString followed by Guid.Parse accepts
            // both, and the reload from AcknowledgeEvent relies on this because it passes a Guid.
            // Text that is not a GUID makes Parse throw a FormatException.
            CurrentSelectedSiteID = Guid.Parse(initData.ToString());

            // Not awaited, because GetNewEvents is async void. Init returns while loading is still
            // in progress, and GetNewEvents handles its own errors.
            GetNewEvents(CurrentSelectedSiteID);
        }

        public override void ReverseInit(object returnedData)
        {
            base.ReverseInit(returnedData);
        }

        public async Task AcknowledgeEvent(object obj)
        {
            try
            {
                // A parameter that is not a CustomEventDetailModel becomes null, so the member
                // access below throws, and the catch then shows the toast.
                var singleEvent = obj as CustomEventDetailModel;
                var isSuccess = await _clientInfoServices.MarkViewedAsync(CurrentSelectedSiteID, singleEvent.SourceId, singleEvent.EventId);
                if (isSuccess)
                {
                    // Passing the Guid re-runs the whole page entry. That includes another
                    // Prisatix report and a fresh fetch that rebuilds the list without the
                    // acknowledged event.
                    Init(CurrentSelectedSiteID);
                }
            }
            catch (Exception ex)
            {
                _userDialogs.HideHud();
                _errorLogger.LogErrorWithToast("Unable to Acknowledge Events", ex);
            }
        }

        /// <summary>
        /// Shows a loading HUD and hides it on both the success and the failure path. Any
        /// exception, including an invalid LanguagePreference culture name, only hides the HUD.
        /// </summary>
        private async void GetNewEvents(Guid currentSelectedSiteID)
        {
            
            try
            {
                _userDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("GettingSiteEvents", new CultureInfo(App.LanguagePreference)));

                
                await _clientInfoServices.GetAssetsAsync(currentSelectedSiteID);
                // Asks for events from 30 days before the current UTC time onward.
                var events = await _clientInfoServices.GetEventsAsync(currentSelectedSiteID, DateTime.UtcNow.AddDays(-30));
                if (events != null && events.Count>0)
                {
                    // Clears the list before refilling it, so a reload after acknowledging does
                    // not show duplicates.
                    if (NewEventsList.Count > 0)
                    {
                        NewEventsList.Clear();
                    }
                    // Lazy filter, run once by the loop below; only events whose Acknowledged is
                    // false are copied.
                    var unacknowledged = events.Where(x => x.Acknowledged == false);

                    foreach (var singleEvent in unacknowledged)
                    {
                        var newEvents = new CustomEventDetailModel();
                        newEvents.Acknowledged = singleEvent.Acknowledged;
                        // String concatenation treats a null resource lookup as empty, so a
                        // missing prefix leaves just the event code.
                        newEvents.Code = AppLangResource.ResourceManager.GetString("SiteAcknowledged_EventCode", new CultureInfo(App.LanguagePreference)) + singleEvent.Code;
                        newEvents.DeviceId = singleEvent.DeviceId;
                        newEvents.EventId = singleEvent.EventId;
                        newEvents.Message = singleEvent.Message;
                        newEvents.Severity = singleEvent.Severity;
                        // The local time is formatted with the current culture's general pattern
                        // and parsed back whole with the same culture.
                        newEvents.Timestamp = Convert.ToDateTime(singleEvent.Timestamp.ToLocalTime().ToString("G"));
                        // Going through a formatted string drops fractional seconds, and the
                        // parsed DateTime has Kind Unspecified rather than Local.
                        newEvents.SourceId = singleEvent.SourceId;
                        // Severities other than these three leave EventImage null.
                        if (newEvents.Severity == Enums.Severity.Information)
                        {
                            newEvents.EventImage = "informationalicon.png";
                        }
                        else if (newEvents.Severity == Enums.Severity.Fault)
                        {
                            newEvents.EventImage = "faultshutdownicon.png";
                        }
                        else if (newEvents.Severity == Enums.Severity.Warning)
                        {
                            newEvents.EventImage = "warningstatusicon.png";
                        }

                        // The site name comes from the app-wide selection, not from the event.
                        newEvents.SiteName = App.SelectedSiteName;

                        NewEventsList.Add(newEvents);
                    }
                }
                _userDialogs.HideHud();
            }
            catch (Exception)
            {
                _userDialogs.HideHud();
            }
        }


    }
}
