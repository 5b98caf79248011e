/*
 * Shows the current readings of a site's sensors. Init parses the site ID passed in as text,
 * stores it in CurrentSelectedSiteID and App.AppSelectedSiteID, and starts a load at once; the
 * refresh command reloads using App.AppSelectedSiteID. GetSiteSensors fetches the sensor list. On
 * the main thread it then turns each reading into display text and sets the two visibility flags.
 */
using System;
using CommunityToolkit.Maui.Core;
using Microsoft.Maui.Controls;
using System.Windows.Input;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.Services.ClientInfoServices;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using powercommandcloud_maui.Services.ServiceModels;
using powercommandcloud_maui.Pages;
using Controls.UserDialogs.Maui;

namespace powercommandcloud_maui.PageModels
{
    /// <summary>
    /// Single site sensors - CollectionView
    /// </summary>
    public class SingleSiteSensorsPageModel : BasePageModel
    {
        #region - PROPERTIES -

        

		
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

        ObservableCollection<SensorDetailModel> _siteSensorsItemSource;

        public ObservableCollection<SensorDetailModel> SiteSensorsItemSource
        {
            get { return _siteSensorsItemSource; }
            set
            {
                _siteSensorsItemSource = value;
                RaisePropertyChanged(() => SiteSensorsItemSource);
            }
        }

        /// <summary>
        /// True once a load returns at least one sensor; set false when a load returns none.
        /// </summary>
        bool _siteSensorsVisible;

        public bool SiteSensorsVisible
        {
            get { return _siteSensorsVisible; }
            set
            {
                _siteSensorsVisible = value;
                RaisePropertyChanged(() => SiteSensorsVisible);
            }
        }

        /// <summary>
        /// Set true when a load returns null or no sensors.
        /// </summary>
        bool _noSiteSensorsAvailable;

        public bool NoSiteSensorsAvailable
        {
            get { return _noSiteSensorsAvailable; }
            set
            {
                _noSiteSensorsAvailable = value;
                RaisePropertyChanged(() => NoSiteSensorsAvailable);
            }
        }

        public ICommand RefreshButtonCommand { get; }

        #endregion

        #region - CONSTRUCTOR -

        public SingleSiteSensorsPageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger, IPopupService popupService) : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {
            // Created here so GetSiteSensors can read Count and clear it on the first load.
            SiteSensorsItemSource = new ObservableCollection<SensorDetailModel>();
            RefreshButtonCommand = new Command(async () =>
            {
                RefreshScreen();
            });
		}
        #endregion

        #region - BIND UI METHODS -

        public override async void Init(object initData)
		{
			base.Init(initData);

            var rootAction = Prisatix.MAUI.Agent.Instance.EnterAction("App Entered Sigle Site Sensors Page");
            rootAction.ReportValue("App Entered Single Site Sensors Page", "");
            rootAction.LeaveAction();

            

            // Guid.Parse requires GUID text, as sent by the site details page; other text throws
            // FormatException before the load starts.
            CurrentSelectedSiteID = Guid.Parse(initData.ToString());
			App.AppSelectedSiteID = CurrentSelectedSiteID;
			// The load starts from Init without being awaited, since GetSiteSensors is async void.
			GetSiteSensors(CurrentSelectedSiteID);
		}

        #endregion

        #region - BUSINESS LOGIC  METHODS -

        /// <summary>
        /// Refreshs the screen.
        /// </summary>
		async void RefreshScreen()
        {
            // Refresh reads the app-wide ID, which Init set to the same value but which the events
            // page's Init also writes.
            this.GetSiteSensors(App.AppSelectedSiteID);
           
        }

        async void GetSiteSensors(Guid currentSelectedSiteID)
        {
          
			try
			{
				_usrDialog.ShowLoading(AppLanguages.AppLangResource.ResourceManager.GetString("GettingSiteSensors", new System.Globalization.CultureInfo(App.LanguagePreference)));


				// Clearing before the fetch means the list is empty while the request is in
				// progress.
				if (SiteSensorsItemSource.Count > 0)
				{
					SiteSensorsItemSource.Clear();
				}
				List<SensorDetailModel> sensors = await _clientInfoServices.GetSensorDataAsync(currentSelectedSiteID);
                
                // The list and flags are updated through MainThread.BeginInvokeOnMainThread, so
                // collection changes happen on the UI thread even if the await resumed elsewhere.
                Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(async () =>
                {
                    if (sensors != null && sensors.Count > 0)
                    {
                        foreach (SensorDetailModel dictValue in sensors)
                        {

                            // Each reading is copied into a new model that carries only Name, the
                            // converted Value, FriendlyName and Unit.
                            SensorDetailModel sensorModel = new SensorDetailModel();
                            sensorModel.Name = dictValue.Name;
                            // The exact lowercase string true becomes Active before any number
                            // parsing.
                            if (!string.IsNullOrEmpty(dictValue.Value) && dictValue.Value.Equals("true"))
                            {
                                sensorModel.Value = "Active";
                            }
                            else if (string.IsNullOrEmpty(dictValue.Value))
                            {
                                // A null or empty value shows the localized EmptyString text.
                                sensorModel.Value = AppLanguages.AppLangResource.ResourceManager.GetString("EmptyString", new System.Globalization.CultureInfo(App.LanguagePreference));
                            }
                            else if (!string.IsNullOrEmpty(dictValue.Value))
                            {
                                // TryParse uses the invariant culture, because the service sends
                                // dot-decimal values. Example: "12.345"
                                // with unit "V" becomes "12.35 V".
                                if (double.TryParse(dictValue.Value, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out double numericValue))
                                {
                                    // Format to 2 decimal places
                                    string formattedNumericValue = numericValue.ToString("F2");
                                    // F2 rounds to two decimals in the current culture. For
                                    // example, 1,200 with unit rpm parses as 1200 because
                                    // thousands separators are allowed, and shows as 1200.00 rpm
                                    // in a culture that uses a dot.
                                    sensorModel.Value = $"{formattedNumericValue} {dictValue.Unit}";
                                }
                                else if (dictValue.Value.Equals("false"))
                                {
                                    // Lowercase false is not a number, so it reaches this branch
                                    // and shows In Active.
                                    sensorModel.Value = "In Active";
                                }
                                else if (dictValue.Value.Equals("true"))
                                {
                                    sensorModel.Value = "Active";
                                }
                                else
                                {
                                    // Any other non-numeric text is shown unchanged and without
                                    // the unit.
                                    sensorModel.Value = dictValue.Value; // If it's not a valid number, use the raw value
                                }
                            }
                            else
                            {
                                sensorModel.Value = "-";
                            }


                            sensorModel.FriendlyName = dictValue.FriendlyName;
                            sensorModel.Unit = dictValue.Unit;
                            SiteSensorsItemSource.Add(sensorModel);
                        }

                        SiteSensorsVisible = true;
                    }
                    else
                    {
                        // With a null or empty result the list stays cleared and only the
                        // no-sensors flag is raised.
                        NoSiteSensorsAvailable = true;
                        SiteSensorsVisible = false;
                    }

                    LastRefreshTime = AppLanguages.AppLangResource.ResourceManager.GetString("Updated_at", new System.Globalization.CultureInfo(App.LanguagePreference)) + DateTime.Now.ToLongTimeString();
                    LastRefreshTime = "Updated At " + DateTime.Now.ToLongTimeString();
                });
				
				_usrDialog.HideHud();
			}
			catch (Exception e)
			{
				_usrDialog.HideHud();
				// If the service call or the setup before it throws, the dialog is hidden and a
				// fixed English message with the exception is reported through the error logger's
				// toast.
				_errorLogger.LogErrorWithToast("Unable to get Sensors details", e);
			}
        }

        #endregion

        #region - Reverse Init -

        /// <summary>
        /// Reverse init method will call when existing page pop up and come back to the first page
        /// </summary>
        /// <param name="returnedData">Returned data.</param>
        public override void ReverseInit(object returnedData)
        {
            base.ReverseInit(returnedData);
        }

        #endregion
    }
}
