/*
 * Lists the acknowledged events of one asset from the last 30 days. Init takes the asset id that
 * the asset events page pushes and parses it. It then starts GetAssetAckEvents without awaiting
 * it, so the page opens while the fetch runs behind a loading indicator. The fetch keeps only
 * acknowledged events and copies each into a CustomEventDetailModel with a localized code prefix,
 * a severity icon and the current site name. The results are published through NewAckList for
 * binding.
 */
using powercommandcloud_maui.AppLanguages;
using Prisatix.MAUI;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Misc;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.PageModels;
using powercommandcloud_maui.Services.ClientInfoServices;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using CommunityToolkit.Maui.Core;
using Controls.UserDialogs.Maui;
using Microsoft.Maui.Controls;
using static System.Net.Mime.MediaTypeNames;
using powercommandcloud_maui.Misc.Constants;

namespace powercommandcloud_maui.PageModels
{
    public class AssetsAckEventsPageModel : BasePageModel
    {
        #region Input Property
        /// <summary>
        /// Replaced, not cleared, on each fetch that returns a non-empty list; it stays null until
        /// such a fetch happens.
        /// </summary>
        private ObservableCollection<CustomEventDetailModel> _newAckList;
        public ObservableCollection<CustomEventDetailModel> NewAckList
        {
            get { return _newAckList; }
            set
            {
                _newAckList = value;
                RaisePropertyChanged(nameof(NewAckList));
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

        #region Constructor
        public AssetsAckEventsPageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger, IPopupService popupService) : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Runs when the page is pushed. initData must be non-null and its text must be a GUID,
        /// since Guid.Parse throws otherwise and this part sits outside any try block.
        /// </summary>
        public override async void Init(object initData)
        {
            base.Init(initData);
            // Records page entry as a root action that is opened, given a value and closed at
            // once.
            IRootAction AssetAcknowledgedEventsPageRootAction = Agent.Instance.EnterAction("App Entered Asset Ackowledged Events Page");
            AssetAcknowledgedEventsPageRootAction.ReportValue("App Entered Asset Ackowledged Events Page", string.Empty);
            AssetAcknowledgedEventsPageRootAction.LeaveAction();

            CurrentSelectedAssetID = Guid.Parse(initData.ToString());
            // Not awaited, so Init returns before the events arrive and NewAckList updates later
            // through its property change.
            GetAssetAckEvents(CurrentSelectedAssetID);
        }

        public override void ReverseInit(object returnedData)
        {
            base.ReverseInit(returnedData);
        }

        /// <summary>
        /// This is async void, so exceptions cannot reach the caller; the catch below is the only
        /// handler, and it hides the loading indicator before logging.
        /// </summary>
        private async void GetAssetAckEvents(Guid currentSelectedAssetID)
        {
            try
            {
                _userDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("GettingAssetEvents", new CultureInfo(App.LanguagePreference)));
                // Asks for this asset's events since 30 days before the current UTC time; both
                // acknowledged and unacknowledged events come back and are filtered here.
                List<EventDetailModel> assetEventsList = await _clientInfoServices.GetAssetsEventsAsync(currentSelectedAssetID, DateTime.UtcNow.AddDays(-30));
                if (assetEventsList != null && assetEventsList.Count > 0)
                {
                    // A new collection raises one property change, so the bound view swaps to the
                    // fresh list instead of appending to the old one.
                    NewAckList = new ObservableCollection<CustomEventDetailModel>();
                    foreach (EventDetailModel items in assetEventsList.Where(x => x.Acknowledged == true))
                    {
                        CustomEventDetailModel eventDetailModelNew = new CustomEventDetailModel();
                        eventDetailModelNew.Acknowledged = items.Acknowledged;
                        // The code is shown as the localized label, a space, then the server code;
                        // for a code "E12" this gives "<label> E12".
                        eventDetailModelNew.Code = AppLangResource.ResourceManager.GetString("SiteAcknowledged_EventCode", new CultureInfo(App.LanguagePreference)) + " " + items.Code;
                        eventDetailModelNew.DeviceId = items.DeviceId;
                        eventDetailModelNew.EventId = items.EventId;
                        eventDetailModelNew.Message = items.Message;
                        eventDetailModelNew.Severity = items.Severity;
                        // The local time is formatted with the current culture's general pattern
                        // and parsed back whole with the same culture.
                        eventDetailModelNew.Timestamp = Convert.ToDateTime(items.Timestamp.ToLocalTime().ToString("G"));
                        eventDetailModelNew.SourceId = items.SourceId;

                        // Severities other than these three leave EventImage at its default, so
                        // such rows get no icon from here.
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

                        // The site name comes from the app-wide selection, not from the event
                        // data.
                        eventDetailModelNew.SiteName = App.SelectedSiteName;
                        NewAckList.Add(eventDetailModelNew);
                    }
                }
                
                _userDialogs.HideHud();

            }
            catch (Exception ex)
            {
                _userDialogs.HideHud();
                // Logged with a toast so the user sees that loading the acknowledged events
                // failed.
                _errorLogger.LogErrorWithToast("Unable to get Asset Acknowledged Events", ex);
            }
        }


        #endregion
    }
}
