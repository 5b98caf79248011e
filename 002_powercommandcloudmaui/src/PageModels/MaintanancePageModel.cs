/*
 * Fills the maintenance page with an asset's engine runtime and last service date, read from the
 * AssetDetailModel passed to Init. Missing telemetry only shows a yellow toast, and any exception
 * while reading the model is logged with a toast.
 */
using CommunityToolkit.Maui.Core;
using Controls.UserDialogs.Maui;
using FreshMvvm.Maui;
using Microsoft.Maui.Graphics;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Misc.Constants;
using powercommandcloud_maui.Misc.Enums;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.Services.ClientInfoServices;
using powercommandcloud_maui.Services.ServiceModels;
using System;
using System.Linq;
using System.Web;

namespace powercommandcloud_maui.PageModels
{
    public class MaintanancePageModel : BasePageModel
    {
        string _lastServiceDate { get; set; }

        public string LastServiceDate
        {
            get { return _lastServiceDate; }
            set { _lastServiceDate = value; RaisePropertyChanged(nameof(LastServiceDate)); }
        }

        string _engineRunTime { get; set; }

        public string EngineRunTime
        {
            get { return _engineRunTime; }
            set { _engineRunTime = value; RaisePropertyChanged(nameof(EngineRunTime)); }
        }

        public MaintanancePageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger, IPopupService popupService) :
            base(clientInfoServices, userDialogs, errorLogger , popupService)
        {
            
        }

        /// <summary>
        /// async void with no awaits, so everything below runs synchronously during Init.
        /// </summary>
        public override async void Init(object initData)
        {
            base.Init(initData);

            var rootAction = Prisatix.MAUI.Agent.Instance.EnterAction("App Entered Maintanance Page");
            rootAction.ReportValue("App Entered Maintanance Page", "");
            rootAction.LeaveAction();


            try
            {
                // The "as" cast gives null for any other init data, and the next line then throws
                // into the catch.
                var model = initData as AssetDetailModel;

                if (model.LastTelemetry != null)
                {
                    // Matched case-insensitively on the last telemetry: a Value of 1250 shows as
                    // "1250 hours". A missing EngineRuntime property makes FirstOrDefault null,
                    // and the Value access throws into the catch.
                    EngineRunTime = $"{model.LastTelemetry?.Properties.Where(x => x.Name.Equals("EngineRuntime", StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault().Value.ToString()} hours";

                    PropertyModel? lastServicehProp = model.Properties.FirstOrDefault(x => x.Name.Equals("LastMaintenance", StringComparison.CurrentCultureIgnoreCase));

                    // LastMaintenance comes from the asset's own Properties, not from telemetry.
                    // When it is absent the value is "", which shows as "No Data Available".
                    var commissionDatehValue = lastServicehProp != null ? model.Properties.Where(x => x.Name.Equals("LastMaintenance", StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault().Value.ToString() : "";

                    
                    // Parsed with the current culture and shown as short month name, two-digit day
                    // and four-digit year. Text that does not parse throws into the catch.
                    LastServiceDate = !string.IsNullOrEmpty(commissionDatehValue) ? DateTime.Parse(commissionDatehValue).ToString("MMM dd, yyyy") : "No Data Available";
                }
                else
                {
                    _userDialogs.ShowToast(new ToastConfig()
                    {
                        Message = "Error, Telemetry details are not available, Please try again later.",
                        Position = ToastPosition.Bottom,
                        Duration = TimeSpan.FromSeconds(3),
                        BackgroundColor = Color.FromArgb("#FFFF00")
                    });
                }
            }
            catch (Exception ex)
            {
                _errorLogger.LogErrorWithToast("Error, Exception During Navigation. Contact Support", ex);
            }

        }

        public override void ReverseInit(object returnedData)
        {
            base.ReverseInit(returnedData);
        }
    }
}
