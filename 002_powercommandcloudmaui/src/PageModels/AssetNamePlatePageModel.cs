/*
 * Shows an asset's nameplate details. Init reports a page visit to the Prisatix agent and copies
 * the model, serial number, asset type description and device type name from an AssetDetailModel.
 * It takes the location from App.SelectedAccountAddress and stamps LastRefreshTime.
 * RefreshButtonCommand runs Init again with the stored model.
 */
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Maui.Core;
using Controls.UserDialogs.Maui;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Misc;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.Services.ClientInfoServices;
using powercommandcloud_maui.Services;
using powercommandcloud_maui.Services.ServiceModels;
using System;
using System.Windows.Input;
using powercommandcloud_maui.Misc.Enums;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Maui.Controls;
using Prisatix.MAUI;
using powercommandcloud_maui.AppLanguages;
using System.Globalization;
using System.Resources;

namespace powercommandcloud_maui.PageModels
{
    public class AssetNamePlatePageModel : BasePageModel
    {
        #region Commands

        #endregion

        #region Properties

        /// <summary>
        /// Starts empty so the bound labels show nothing until Init copies values in.
        /// </summary>
        private string _model = string.Empty;
        public string Model
        {
            get => _model;
            set
            {
                _model = value;
                RaisePropertyChanged(nameof(Model));
            }
        }

        private string _serialNo = string.Empty;
        public string SerialNo
        {
            get => _serialNo;
            set
            {
                _serialNo = value;
                RaisePropertyChanged(nameof(SerialNo));
            }
        }

        private string _control = string.Empty;
        public string Control
        {
            get => _control;
            set
            {
                _control = value;
                RaisePropertyChanged(nameof(Control));
            }
        }

        private string _location = string.Empty;
        public string Location
        {
            get => _location;
            set
            {
                _location = value;
                RaisePropertyChanged(nameof(Location));
            }
        }

        private string _description = string.Empty;
        public string Description
        {
            get => _description;
            set
            {
                _description = value;
                RaisePropertyChanged(nameof(Description));
            }
        }
        /// <summary>
        /// Keeps the last model passed to Init so that a refresh can run Init again with it.
        /// </summary>
        private AssetDetailModel _currentAssetDetailModel;
        public AssetDetailModel CurrentAssetDetailModel
        {
            get => _currentAssetDetailModel;
            set
            {
                _currentAssetDetailModel = value;
                RaisePropertyChanged(nameof(CurrentAssetDetailModel));
            }
        }

        public ICommand RefreshButtonCommand { get; }

        #endregion

        #region Constructor
        public AssetNamePlatePageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger, IPopupService popupService) : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {
            // The async lambda has no await, so RefreshScreen runs synchronously when the command
            // executes.
            RefreshButtonCommand = new Command(async () => RefreshScreen());
        }

        #endregion

        #region PrivateMethods

        private void RefreshScreen()
        {
            // Running Init again also reports another page visit and updates LastRefreshTime.
            Init(CurrentAssetDetailModel);
        }
        #endregion

        #region PublicMethods
        public override void Init(object initData)
        {
            try
            {
                base.Init(initData);
                // This reports entering the page to Prisatix. The action is left straight away,
                // so it only marks the visit.
                var rootAction = Agent.Instance.EnterAction("App Entered Asset Name Plate Page");
                rootAction.ReportValue("App Entered Asset Name Plate Page", "");
                rootAction.LeaveAction();

                // If the cast gives null, the display fields keep their earlier values, but
                // LastRefreshTime is still updated.
                var data = initData as AssetDetailModel;

                CurrentAssetDetailModel = data;
                if (data != null)
                {
                    Model = data.Model;
                    SerialNo = data.SerialNumber;
                    // Reads nested AssetType and DeviceType objects; if either is null, the throw
                    // lands in the catch below, which shows an alert.
                    Description = data.AssetType.Description;
                    Control = data.DeviceType.Name;
                    // Comes from the app-wide selected account address, not from the asset model.
                    Location = App.SelectedAccountAddress;

                }
                // The "Updated_at" resource text is joined directly to the long time string, with
                // no separator added here.
                LastRefreshTime = AppLangResource.ResourceManager.GetString("Updated_at", new CultureInfo(App.LanguagePreference)) + DateTime.Now.ToLongTimeString();
            }
            catch (Exception ex)
            {
                userDialogs.HideHud();
                _errorLogger.LogErrorWithAlert("AssetNamePlate Page - Init", ex);
            }
        }

        public override void ReverseInit(object returnedData)
        {
            base.ReverseInit(returnedData);
        }
        #endregion
    }
}
