/*
 * Lists a site's events from the last 30 days as two rows, new and acknowledged, each with its
 * count. Init parses the site ID passed in as text and stores it both here and in
 * App.AppSelectedSiteID. GetSiteEventsList, run from the refresh command, fetches the events,
 * stores the two counts in EventCount and AckCount, and rebuilds the rows. Choosing a row sets
 * SelectedEventType, whose setter opens the new or acknowledged events page, or shows an alert
 * when the stored count for that row is zero.
 */
using System;
using System.Linq;
using Microsoft.Maui.Controls;
using System.Windows.Input;
using CommunityToolkit.Maui.Core;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.Services.ClientInfoServices;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using powercommandcloud_maui.Misc.Enums;
using powercommandcloud_maui.Misc;
using powercommandcloud_maui.Pages;
using System.Threading.Tasks;
using Controls.UserDialogs.Maui;

namespace powercommandcloud_maui.PageModels
{
    /// <summary>
    /// Single site events - CollectionView
    /// Generator - Events
    /// </summary>
    public class SingleSiteEventsPageModel : BasePageModel
    {
        #region - PROPERTIES -

        /// <summary>
        /// Counts from the last successful load, read by NavigateToSelectedEventPage; both are 0
        /// until GetSiteEventsList first returns events.
        /// </summary>
        int EventCount { get; set; }
        int AckCount { get; set; }

        ObservableCollection<EventsItemsCollectionModel> _eventsPageItemSource;

        public ObservableCollection<EventsItemsCollectionModel> EventsPageItemSource
        {
            get { return _eventsPageItemSource; }
            set
            {
                _eventsPageItemSource = value;
                RaisePropertyChanged("EventsPageItemSource");
            }
        }

        Guid _currentSelectedSiteID;

        public Guid CurrentSelectedSiteID
        {
            get { return _currentSelectedSiteID; }
            set
            {
                _currentSelectedSiteID = value;
                RaisePropertyChanged(() => CurrentSelectedSiteID);
            }
        }

        EventsItemsCollectionModel _selectedEventType;
        public EventsItemsCollectionModel SelectedEventType
        {
            get { return _selectedEventType; }
            set
            {
                _selectedEventType = value;
                RaisePropertyChanged(() => SelectedEventType);
                // A non-null value navigates; NavigateToSelectedEventPage then sets this back to
                // null, and that second pass stops at this check.
                if (SelectedEventType != null)
                {
                    NavigateToSelectedEventPage(SelectedEventType);
                }
            }
        }

        public ICommand RefreshButtonCommand { get; }

        #endregion

        #region - CONSTRUCTOR -

        public SingleSiteEventsPageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger, IPopupService popupService) : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {
            EventsPageItemSource = new ObservableCollection<EventsItemsCollectionModel>();
            // Refresh goes through RefreshScreen, which awaits GetSiteEventsList for
            // CurrentSelectedSiteID.
            RefreshButtonCommand = new Command(async () =>
            {                
                    RefreshScreen();
                
            });
        }


        public override async void Init(object initData)
        {
            base.Init(initData);

            var rootAction = Prisatix.MAUI.Agent.Instance.EnterAction("App Entered Single Site Events Page");
            rootAction.ReportValue("App Entered Single Site Events Page", "");
            rootAction.LeaveAction();

            // initData is expected to be GUID text, as the site details page sends
            // SiteId.ToString(); Guid.Parse throws FormatException on other text, and a null
            // initData fails at ToString.
            CurrentSelectedSiteID = Guid.Parse(initData.ToString());
            // App.AppSelectedSiteID is also written by the sensors page, whose refresh reads it
            // back.
            App.AppSelectedSiteID = CurrentSelectedSiteID;
        }


        #endregion

        #region - BIND UI METHODS -

        /// <summary>
        /// Reverse init method will call when existing page pop up and come back to the first page
        /// </summary>
        /// <param name="returnedData">Returned data.</param>
        public override void ReverseInit(object returnedData)
        {
            base.ReverseInit(returnedData);
        }

        #endregion
        
        #region - BUSINESS LOGIC  METHODS -

		/// <summary>
		/// Refreshs the screen.
		/// </summary>
		private async void RefreshScreen()
        {
				await this.GetSiteEventsList(CurrentSelectedSiteID);
            
        }

        /// <summary>
        /// Get the list of Site events
        /// </summary>
        /// <param name="currentSelectedSiteID">Current selected site I.</param>
		public async Task GetSiteEventsList(Guid currentSelectedSiteID)
        {
            try
            {
                
                // The loading dialog is hidden at the end of both the success path and the catch.
                _usrDialog.ShowLoading(AppLanguages.AppLangResource.ResourceManager.GetString("GettingSiteEvents", new System.Globalization.CultureInfo(App.LanguagePreference)));
                
                // Rows are cleared before the fetch, so during the await and after a failed fetch
                // the list stays empty.
                if (EventsPageItemSource.Count > 0)
                {
                    EventsPageItemSource.Clear();
                }

                // Only events since 30 days before the current UTC time are requested.
                List<EventDetailModel> events = await _clientInfoServices.GetEventsAsync(currentSelectedSiteID, DateTime.UtcNow.AddDays(-30));
                if (events != null && events.Count > 0)
                {
                    // Example: five events with three unacknowledged give EventCount 3 and
                    // AckCount 2, shown as the New (3) and Acknowledged (2) rows in localized
                    // text.
                    var eventCount = events.Where(x => x.Acknowledged == false).Count();
                    var AckCount = events.Where(x => x.Acknowledged == true).Count();

					EventCount = eventCount;
					// The this. prefix is needed because a local variable named AckCount hides the
					// property.
					this.AckCount = AckCount;
                        EventsPageItemSource.Add(new EventsItemsCollectionModel() { EventType = AppLanguages.AppLangResource.ResourceManager.GetString("New", new System.Globalization.CultureInfo(App.LanguagePreference)) + " (" + eventCount + ")" });
                        EventsPageItemSource.Add(new EventsItemsCollectionModel() { EventType = AppLanguages.AppLangResource.ResourceManager.GetString("Acknowledged", new System.Globalization.CultureInfo(App.LanguagePreference)) + " (" + AckCount + ")" });
                        
                }
                else
                {
					// A null or empty result still shows both rows, each with a count of 0, so
					// selecting either shows the information alert.
					EventCount = 0;
					this.AckCount = 0;

					EventsPageItemSource.Add(new EventsItemsCollectionModel() { EventType = AppLanguages.AppLangResource.ResourceManager.GetString("New", new System.Globalization.CultureInfo(App.LanguagePreference)) + " (0)" });
                    EventsPageItemSource.Add(new EventsItemsCollectionModel() { EventType = AppLanguages.AppLangResource.ResourceManager.GetString("Acknowledged", new System.Globalization.CultureInfo(App.LanguagePreference)) + " (0)" });
                }

				LastRefreshTime = AppLanguages.AppLangResource.ResourceManager.GetString("Updated_at", new System.Globalization.CultureInfo(App.LanguagePreference)) + DateTime.Now.ToLongTimeString();
                _usrDialog.HideHud();
            }
            catch (Exception)
            {
                // On failure the rows stay cleared, LastRefreshTime keeps its old value, and
                // EventCount and AckCount keep the previous load's values.
                _usrDialog.HideHud();
            }
        }

        /// <summary>
        /// Navigates to selected event page
        /// </summary>
        /// <param name="selectedEventType">Selected event type.</param>
        private async void NavigateToSelectedEventPage(EventsItemsCollectionModel selectedEventType)
        {
			// A row counts as new when its text contains the localized New string; every other row
			// is treated as acknowledged.
			if (selectedEventType.EventType.Contains(AppLanguages.AppLangResource.ResourceManager.GetString("New", new System.Globalization.CultureInfo(App.LanguagePreference))))
			{
				// Clearing the selection first lets the same row be chosen again later.
				SelectedEventType = null;
				if(EventCount == 0)
				{
					await this.CoreMethods.DisplayAlert(AppLanguages.AppLangResource.ResourceManager.GetString("Information_Text", new System.Globalization.CultureInfo(App.LanguagePreference)),
												   AppLanguages.AppLangResource.ResourceManager.GetString("NoNewEvents", new System.Globalization.CultureInfo(App.LanguagePreference)),
												   AppLanguages.AppLangResource.ResourceManager.GetString("OK", new System.Globalization.CultureInfo(App.LanguagePreference)));
				}
				else
				{
					// The site ID is passed as a Guid, unlike the string the details page sends to
					// this page.
					await this.CoreMethods.PushPageModel<SiteNewEventsPageModel>(CurrentSelectedSiteID, false, true);
				}
                
			}
			else
			{
				SelectedEventType = null;
                if (AckCount == 0)
                {
                    // Unlike the other texts, this message is a fixed English string, not a
                    // resource.
                    await this.CoreMethods.DisplayAlert(AppLanguages.AppLangResource.ResourceManager.GetString("Information_Text", new System.Globalization.CultureInfo(App.LanguagePreference)),
                                                      "No Acknowledged Events",
                                                       AppLanguages.AppLangResource.ResourceManager.GetString("OK", new System.Globalization.CultureInfo(App.LanguagePreference)));
                }
                else
                {
                    await this.CoreMethods.PushPageModel<SiteAckEventsPageModel>(CurrentSelectedSiteID, false, true);
                }
            }
        }
        #endregion
    }
}
