/*
 * Shows the acknowledged events of one site from the last 30 days. Init reads the site's Guid from
 * the navigation data, stores it in CurrentSelectedSiteID and starts GetAckEvents. GetAckEvents
 * shows a loading overlay and fetches the site's assets and events. It turns each acknowledged
 * event into a CustomEventDetailModel with a localized code prefix, a local timestamp, a severity
 * icon and the app's selected site name. A load that returns events replaces NewAckList with a new
 * collection, and a failure hides the overlay and logs a toast.
 */
using CommunityToolkit.Maui.Core;
using Prisatix.MAUI;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Misc.Enums;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.Services.ClientInfoServices;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using AppLangResource = powercommandcloud_maui.AppLanguages.AppLangResource;

namespace powercommandcloud_maui.PageModels
{
    public class SiteAckEventsPageModel : BasePageModel
    {
        /// <summary>
        /// Backing field for NewAckList; it stays null until a load returns at least one event.
        /// </summary>
        ObservableCollection<CustomEventDetailModel> _newAckList;
        public ObservableCollection<CustomEventDetailModel> NewAckList
        {
            get
            {
                return _newAckList;
            }

            set
            {
                _newAckList = value;
                RaisePropertyChanged(nameof(NewAckList));
            }
        }
        private Guid _currentSelectedSiteID;
        public Guid CurrentSelectedSiteID
        {
            get
            {
                return _currentSelectedSiteID;
            }
            set
            {
                _currentSelectedSiteID = value;
                RaisePropertyChanged("CurrentSelectedSiteID");
            }
        }
        public SiteAckEventsPageModel(IClientInfoServices clientInfoServices, Controls.UserDialogs.Maui.IUserDialogs userDialogs, ErrorLogger errorLogger, IPopupService popupService) : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {
        }

        /// <summary>
        /// initData must print as a Guid string, or Guid.Parse throws.
        /// </summary>
        public override async void Init(object initData)
        {
            base.Init(initData);
            // Enters, reports and leaves a tracking action for this page, in that order.
            var action = Agent.Instance.EnterAction("App Entered Site Acknowledged Events Page");
            action.ReportValue("App Entered Site Acknowledged Events Page","");
            action.LeaveAction();
            CurrentSelectedSiteID = Guid.Parse(initData.ToString());
            // Not awaited, so the load goes on after Init returns.
            GetAckEvents(CurrentSelectedSiteID);
        }
        public override void ReverseInit(object returnedData)
        {
            base.ReverseInit(returnedData);
        }
        private async void GetAckEvents(Guid currentSelectedSiteID)
        {
            try
            {
                userDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("GettingSiteEvents", new System.Globalization.CultureInfo(App.LanguagePreference)));
                await _clientInfoServices.GetAssetsAsync(currentSelectedSiteID);
                // The window starts 30 days before the current UTC time.
                List<EventDetailModel> response = await _clientInfoServices.GetEventsAsync(currentSelectedSiteID, DateTime.UtcNow.AddDays(-30));
                // A null or empty response leaves NewAckList as it was and only hides the overlay.
                if (response != null && response.Count > 0)
                {
                    NewAckList = new ObservableCollection<CustomEventDetailModel>();
                    // Only acknowledged events become rows, so a response of 5 events with 2
                    // acknowledged yields 2 rows.
                    foreach (var item in response.Where(x => x.Acknowledged))
                    {
                        CustomEventDetailModel model = new CustomEventDetailModel();
                        model.Acknowledged = item.Acknowledged;
                        // The code becomes the localized SiteAcknowledged_EventCode text, a space,
                        // then the raw code.
                        model.Code = AppLangResource.ResourceManager.GetString("SiteAcknowledged_EventCode", new System.Globalization.CultureInfo(App.LanguagePreference)) + " " + item.Code;
                        model.DeviceId = item.DeviceId;
                        model.EventId = item.EventId;
                        model.Message = item.Message;
                        model.Severity = item.Severity;
                        // The local time is formatted with the current culture's general pattern
                        // and parsed back whole with the same culture.
                        model.Timestamp = Convert.ToDateTime(item.Timestamp.ToLocalTime().ToString("G"));
                        model.SourceId = item.SourceId;

                        // Severities other than these three leave EventImage unset.
                        if (model.Severity == Severity.Information)
                        {
                            model.EventImage = "informationalicon.png";
                        }
                        else if (model.Severity == Severity.Fault)
                        {
                            model.EventImage = "faultshutdownicon.png";
                        }
                        else if (model.Severity == Severity.Warning)
                        {
                            model.EventImage = "warningstatusicon.png";

                        }
                        // Every row takes the app-wide selected site name rather than a name from
                        // the event.
                        model.SiteName = App.SelectedSiteName;

                        // NewAckList is already assigned, so each Add raises a collection change
                        // for the bound view.
                        NewAckList.Add(model);
                    }
                }

                userDialogs.HideHud();
            }
            catch (Exception ex)
            {
                // The overlay is hidden before logging so it does not stay up after a failure.
                userDialogs.HideHud();
                _errorLogger.LogErrorWithToast("Unable to get Acknowledged Events", ex);
            }

        }
    }
}
