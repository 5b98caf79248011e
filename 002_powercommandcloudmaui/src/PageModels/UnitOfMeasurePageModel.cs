/*
 * Shows Imperial and Metric as a two-entry list and saves the user's choice to the profile. The
 * constructor builds both entries from App.ProfileInfoModel.UseMetric and gives the current one
 * the check image. Setting SelectedUOMType to a non-null entry triggers UpdateLanguage, which sets
 * UseMetric from the entry's name, sends the profile through PutProfileAsync and pops the page. If
 * that fails, a toast is logged and the page stays open.
 */
using CommunityToolkit.Maui.Core;
using Controls.UserDialogs.Maui;
using FreshMvvm.Maui;
using powercommandcloud_maui.AppLanguages;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.Services.ClientInfoServices;
using powercommandcloud_maui.Services.ServiceModels;
using System.Collections.ObjectModel;

namespace powercommandcloud_maui.PageModels
{
    public class UnitOfMeasurePageModel : BasePageModel
    {
        #region Properties

        private AppUOMModel _selectedUOMType;
        private ObservableCollection<AppUOMModel> _accountUOMCollection;

        public AppUOMModel SelectedUOMType
        {
            get { return _selectedUOMType; }
            set
            {
                _selectedUOMType = value;
                RaisePropertyChanged(nameof(SelectedUOMType));
                // The null check means clearing the selection does not save anything.
                if (SelectedUOMType != null)
                {
                    UpdateLanguage(SelectedUOMType);
                }
            }
        }

        public ObservableCollection<AppUOMModel> AccountUOMCollection
        {
            get { return _accountUOMCollection; }
            set
            {
                _accountUOMCollection = value;
                RaisePropertyChanged(nameof(AccountUOMCollection));
            }
        }
        #endregion

        public UnitOfMeasurePageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger
            , IPopupService popupService) : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {
            AccountUOMCollection = new ObservableCollection<AppUOMModel>();
            // UseMetric is nullable; if the profile has no value for it, neither entry is marked. The
            // entry that matches the current setting gets the check mark image.
            AppUOMModel imperial = new AppUOMModel
            {

                SelectedUOM = App.ProfileInfoModel.UseMetric == false ? "bluecheckmark.png" : String.Empty,
                UOM = "Imperial"
            };

            AppUOMModel metric = new AppUOMModel
            {
                SelectedUOM = App.ProfileInfoModel.UseMetric == true ? "bluecheckmark.png" : String.Empty,
                UOM = "Metric"
            };

            AccountUOMCollection.Add(imperial);
            AccountUOMCollection.Add(metric);
        }
        /// <summary>
        /// Async void, started from the property setter without await. Exceptions are caught here,
        /// so a failed save only logs a toast.
        /// </summary>
        private async void UpdateLanguage(AppUOMModel selectedUOMType)
        {
            try
            {                
                var profileInfo = App.ProfileInfoModel;
                // Any name other than exactly "Imperial" counts as metric, and the comparison is
                // ordinal and case-sensitive. For example, "Metric" sets UseMetric to true and
                // "Imperial" sets it to false.
                profileInfo.UseMetric = !selectedUOMType.UOM.Equals("Imperial");

                await _clientInfoServices.PutProfileAsync(profileInfo);
                // The page is removed only after the save has completed, so a failure keeps the
                // user on this page.
                CoreMethods.RemoveFromNavigation();
            }
            catch (Exception ex)
            {
                _errorLogger.LogErrorWithToast("Unable to Update UOM",ex);
            }
        }

    }
}
