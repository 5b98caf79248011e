/*
 * Backs the detail screen for one monitored asset: it fetches the asset, turns its kind, status
 * and latest telemetry into bound images, labels, menu entries and button states, and sends device
 * commands from those buttons. Init stores the navigation payload in CurrentAssetDetailModel and
 * calls GetAssetDetails, which reloads the asset into CurrentAssetModel; RefreshButtonCommand
 * repeats that load with the same Id. StartStopCommand and ResetFaultCommand decide which command
 * to send by matching the current StartStopText and FaultText, so those texts are state written by
 * GetAssetDetails and read by the handlers. The handlers therefore depend on a finished load,
 * since they read CurrentAssetModel and the texts it produced. Choosing an entry in
 * AssetMenuCollection pushes a sub-page for the asset.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using Color = Microsoft.Maui.Graphics.Color;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Misc;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.Misc.Enums;
using powercommandcloud_maui.Services.ClientInfoServices;
using Controls.UserDialogs.Maui;
using powercommandcloud_maui.PageModels.PopupPageModels;
using Microsoft.Maui.Graphics;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using powercommandcloud_maui.Misc.Constants;
using powercommandcloud_maui.AppLanguages;


namespace powercommandcloud_maui.PageModels
{
    /// <summary>
    /// Inherits the service fields (_clientInfoServices, _userDialogs, _popupService,
    /// _errorLogger), CoreMethods navigation and LastRefreshTime from BasePageModel. Every property
    /// setter here stores the value and raises PropertyChanged unconditionally, even when the new
    /// value equals the old one.
    /// </summary>
    public class SelectedAssetPageModel : BasePageModel
    {
        
        /// <summary>
        /// Holds the asset as last returned by GetSingleAssetAsync in GetAssetDetails. It is
        /// replaced on each load and becomes null when the service returns null. The command
        /// handlers read its Id and Name, and menu navigation hands it to sub-pages, so all of them
        /// depend on a load having run first.
        /// </summary>
        private AssetDetailModel _currentAssetModel;
        public AssetDetailModel CurrentAssetModel
        {
            get => _currentAssetModel;
            set
            {
                _currentAssetModel = value;

                RaisePropertyChanged(nameof(CurrentAssetModel));

            }
        }

        /// <summary>
        /// Filled from App.SelectedAccountName on each load that returns an asset, not from the
        /// asset itself.
        /// </summary>
        private string _siteName = string.Empty;
        public string SiteName
        {
            get => _siteName;
            set
            {
                _siteName = value;

                RaisePropertyChanged(nameof(SiteName));

            }
        }

        /// <summary>
        /// Copied from CurrentAssetModel.Name on each load that returns an asset; a null reply
        /// leaves the previous name in place.
        /// </summary>
        private string _name = string.Empty;
        public string Name
        {
            get => _name;
            set
            {
                _name = value;

                RaisePropertyChanged(nameof(Name));

            }
        }
        /// <summary>
        /// Thumbnail file name chosen by asset kind in GetAssetDetails; an asset whose kind matches
        /// none of the four handled kinds leaves it unchanged.
        /// </summary>
        private string _assetImage = string.Empty;
        public string AssetImage
        {
            get => _assetImage;
            set
            {
                _assetImage = value;

                RaisePropertyChanged(nameof(AssetImage));

            }
        }

        /// <summary>
        /// Besides driving the view, the generator-set branches compare this value with
        /// "stoppedicon.png" to derive StartStopText, so that file name has to change in the
        /// assignment and in the comparison together.
        /// </summary>
        private string _assetRunningStatusImage = string.Empty;
        public string AssetRunningStatusImage
        {
            get => _assetRunningStatusImage;
            set
            {
                _assetRunningStatusImage = value;

                RaisePropertyChanged(nameof(AssetRunningStatusImage));

            }
        }

        /// <summary>
        /// Fault-side icon picked from the asset status: no-fault, warning, fault, offline or
        /// unknown.
        /// </summary>
        private string _assetFaultStatusImage = string.Empty;
        public string AssetFaultStatusImage
        {
            get => _assetFaultStatusImage;
            set
            {
                _assetFaultStatusImage = value;

                RaisePropertyChanged(nameof(AssetFaultStatusImage));

            }
        }

        /// <summary>
        /// Text paired with AssetRunningStatusImage. For Arrow units it is an English literal, and
        /// that literal also selects the running image.
        /// </summary>
        private string _assetRunningStatusLabel = string.Empty;
        public string AssetRunningStatusLabel
        {
            get => _assetRunningStatusLabel;
            set
            {
                _assetRunningStatusLabel = value;

                RaisePropertyChanged(nameof(AssetRunningStatusLabel));

            }
        }

        private string _assetFaultStatusLabel = string.Empty;
        public string AssetFaultStatusLabel
        {
            get => _assetFaultStatusLabel;
            set
            {
                _assetFaultStatusLabel = value;

                RaisePropertyChanged(nameof(AssetFaultStatusLabel));

            }
        }

        /// <summary>
        /// Localized menu texts, rebuilt for each kind on every load. NavigateToSelectedPage
        /// matches a selection against the same resource keys, looked up again with
        /// App.LanguagePreference, so an entry routes correctly only while its text equals that
        /// lookup. "Maintenance" is a literal on both sides.
        /// </summary>
        private ObservableCollection<string> _assetMenuCollection;
        public ObservableCollection<string> AssetMenuCollection
        {
            get => _assetMenuCollection;
            set
            {
                _assetMenuCollection = value;

                RaisePropertyChanged(nameof(AssetMenuCollection));

            }
        }

        /// <summary>
        /// Navigation payload stored by Init. Its Id is the key for every reload through
        /// RefreshScreen and the target of the SendCommandAsync calls in StartStopDevice, while the
        /// command list in those calls is fetched with CurrentAssetModel.Id.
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

        /// <summary>
        /// Two-way selection of the asset menu. A non-empty value triggers navigation immediately.
        /// NavigateToSelectedPage then writes null back, which raises PropertyChanged to clear the
        /// selection so the same entry can be chosen again. The empty check stops that null from
        /// navigating.
        /// </summary>
        private string _singleAssetMenuSelectedItem;
        public string SingleAssetMenuSelectedItem
        {
            get => _singleAssetMenuSelectedItem;
            set
            {
                _singleAssetMenuSelectedItem = value;

                RaisePropertyChanged(nameof(SingleAssetMenuSelectedItem));

                if (!string.IsNullOrEmpty(SingleAssetMenuSelectedItem))
                {
                    NavigateToSelectedPage(CurrentAssetModel, SingleAssetMenuSelectedItem);
                }

            }
        }

        /// <summary>
        /// Standby toggle availability, true by default. Only the ArrowUnit branch of
        /// GetAssetDetails changes it: it follows the SetStandby command's IsEnabled flag, and it
        /// is forced false while the generator reports running or when there is no telemetry.
        /// </summary>
        private bool _sBySEnabled = true;
        public bool SBySEnabled
        {
            get => _sBySEnabled;
            set
            {
                _sBySEnabled = value;

                RaisePropertyChanged(nameof(SBySEnabled));

            }
        }

        /// <summary>
        /// Whether the start/stop button shows. It is hidden for offline and unknown generator
        /// sets, for master controls, for transfer switches without a TestCommand property or whose
        /// model equals AppConstants.PC40, and for Arrow units whose StartGenset command is not
        /// enabled.
        /// </summary>
        private bool _startStopVisible;
        public bool StartStopVisible
        {
            get => _startStopVisible;
            set
            {
                _startStopVisible = value;

                RaisePropertyChanged(nameof(StartStopVisible));

            }
        }

        /// <summary>
        /// Set true only by the ArrowUnit branch of GetAssetDetails; nothing in this class sets it
        /// back to false.
        /// </summary>
        private bool _arrowStandByStatusVisible;
        public bool ArrowStandByStatusVisible
        {
            get => _arrowStandByStatusVisible;
            set
            {
                _arrowStandByStatusVisible = value;

                RaisePropertyChanged(nameof(ArrowStandByStatusVisible));
            }
        }

        /// <summary>
        /// Holds the literal "Enabled" or "Disabled", which is not localized. StandByStatusEnabled,
        /// StandByStatusColor and FaultButtonEnabled are all derived by comparing against
        /// "Enabled".
        /// </summary>
        private string _standByStatus;
        public string StandByStatus
        {
            get => _standByStatus;
            set
            {
                _standByStatus = value;

                RaisePropertyChanged(nameof(StandByStatus));
            }
        }

        /// <summary>
        /// True exactly when StandByStatus is "Enabled".
        /// </summary>
        private bool _standByStatusEnabled;
        public bool StandByStatusEnabled
        {
            get => _standByStatusEnabled;
            set
            {
                _standByStatusEnabled = value;

                RaisePropertyChanged(nameof(StandByStatusEnabled));

            }
        }

        /// <summary>
        /// True by default. For Arrow units it mirrors whether standby is enabled, so the exercise
        /// button can be pressed only while standby is on.
        /// </summary>
        private bool _faultButtonEnabled = true;
        public bool FaultButtonEnabled
        {
            get => _faultButtonEnabled;
            set
            {
                _faultButtonEnabled = value;

                RaisePropertyChanged(nameof(FaultButtonEnabled));

            }
        }

        /// <summary>
        /// Indicator color for StandByStatus: one color for "Enabled" and another for any other
        /// value.
        /// </summary>
        private Color _standByStatusColor;
        public Color StandByStatusColor
        {
            get => _standByStatusColor;
            set
            {
                _standByStatusColor = value;

                RaisePropertyChanged(nameof(StandByStatusColor));

            }
        }

        /// <summary>
        /// Serves both as the button caption and as the command selector. StartStopDevice picks its
        /// branch and command index by an exact, case-sensitive comparison with this text. Values
        /// come from the Start, Stop, StartTest and StopTest resources or from the literals "Start
        /// Generator" and "Stop Generator". It stays null until a load sets it.
        /// </summary>
        private string _startStopText;
        public string StartStopText
        {
            get => _startStopText;
            set
            {
                _startStopText = value;

                RaisePropertyChanged(nameof(StartStopText));

            }
        }

        /// <summary>
        /// Starts as "Fault Reset", which ResetFault compares as a literal. Arrow units overwrite
        /// it with "Exercise Now" or "Stop Exercise" from telemetry. Any text other than the first
        /// two falls into the last branch of ResetFault.
        /// </summary>
        private string _faultText = "Fault Reset";
        public string FaultText
        {
            get => _faultText;
            set
            {
                _faultText = value;

                RaisePropertyChanged(nameof(FaultText));

            }
        }

        /// <summary>
        /// True by default. Only the Arrow branch changes it: it follows the SetExerciseSchedule
        /// command's IsEnabled flag, and it is hidden when telemetry is missing.
        /// </summary>
        private bool _faultButtonVisible = true;
        public bool FaultButtonVisible
        {
            get => _faultButtonVisible;
            set
            {
                _faultButtonVisible = value;

                RaisePropertyChanged(nameof(FaultButtonVisible));

            }
        }

        /// <summary>
        /// Routes a chosen menu entry to its sub-page. Each label is looked up again in the
        /// resources with the current language and compared ignoring case, except "Maintenance",
        /// which is a literal compared ordinally. The events entry has no explicit test, so it and
        /// any unmatched text land in the final branch.
        /// </summary>
        private async void NavigateToSelectedPage(AssetDetailModel currentAssetModel, string singleAssetMenuSelectedItem)
        {
            // Example: choosing the entry built from the GenSets_Nameplate key matches here and
            // pushes AssetNamePlatePageModel with the whole asset model.
            if (singleAssetMenuSelectedItem.Equals(AppLangResource.ResourceManager.GetString("GenSets_Nameplate", new CultureInfo(App.LanguagePreference)), StringComparison.CurrentCultureIgnoreCase))
            {
                // The selection is cleared before the push is awaited, so the list is already
                // deselected while the new page loads.
                SingleAssetMenuSelectedItem = null;
                //Go to Name plate page
                await CoreMethods.PushPageModel<AssetNamePlatePageModel>(currentAssetModel);
            }
            else if (singleAssetMenuSelectedItem.Equals(AppLangResource.ResourceManager.GetString("ExerciseScheduler", new CultureInfo(App.LanguagePreference)), StringComparison.CurrentCultureIgnoreCase))
            {
                SingleAssetMenuSelectedItem = null;
                //Go to Exercise Schedule page
                await CoreMethods.PushPageModel<AssetExerciseSchedulePageModel>(currentAssetModel);
            }
            else if (singleAssetMenuSelectedItem.Equals(AppLangResource.ResourceManager.GetString("GenSets_Data", new CultureInfo(App.LanguagePreference)), StringComparison.CurrentCultureIgnoreCase))
            {
                SingleAssetMenuSelectedItem = null;
                //Go to Data Page
                await CoreMethods.PushPageModel<AssetDataPageModel>(currentAssetModel);
            }
            else if (singleAssetMenuSelectedItem.Equals("Maintenance", StringComparison.OrdinalIgnoreCase))
            {
                SingleAssetMenuSelectedItem = null;
                //Go to Maintanance Page
                await CoreMethods.PushPageModel<MaintanancePageModel>(currentAssetModel);
            }
            else
            {
                // The events page receives only the asset Id (a Guid), while every other sub-page
                // receives the whole AssetDetailModel.
                SingleAssetMenuSelectedItem = null;
                //Go to Events Page
                await CoreMethods.PushPageModel<AssetsEventsPageModel>(currentAssetModel.Id);
            }
        }

        /// <summary>
        /// Bound to the refresh, fault/exercise and start/stop buttons; the constructor creates all
        /// three once.
        /// </summary>
        public ICommand RefreshButtonCommand { get; }
        public ICommand ResetFaultCommand { get; }
        public ICommand StartStopCommand { get; }
        /// <summary>
        /// The services are passed to BasePageModel, which exposes them to the handlers below.
        /// AssetMenuCollection is created here so GetAssetDetails can call Clear and Add without a
        /// null check.
        /// </summary>
        public SelectedAssetPageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger, IPopupService popupService) : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {
            AssetMenuCollection = new ObservableCollection<string>();
            // Each command's lambda starts an async void handler without awaiting it. Execute
            // therefore returns at once, and each handler deals with its own errors. Nothing gates
            // repeated taps, so several handlers can run side by side.
            RefreshButtonCommand = new Command(async () =>
            {
                RefreshScreen();
            });
            ResetFaultCommand = new Command(async () =>
            {
                ResetFault();
            });
            StartStopCommand = new Command(async () =>
            {
                StartStopDevice();
            });
        }
        /// <summary>
        /// Entry point after navigation. initData must be an AssetDetailModel: for anything else
        /// the as-cast yields null, reading Id throws, and the empty catch leaves the page
        /// unfilled.
        /// </summary>
        public override async void Init(object initData)
        {
            try
            {
                //assigned navigation
                var assetModel = initData as AssetDetailModel;
                // Stored before the load so RefreshScreen and StartStopDevice can still use this
                // Id even if GetSingleAssetAsync returns null.
                CurrentAssetDetailModel = assetModel;

                await GetAssetDetails(assetModel.Id);

            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Results returned from the pushed sub-pages are ignored; the screen updates only through
        /// Init or a refresh.
        /// </summary>
        public override void ReverseInit(object returnedData)
        {

        }
        /// <summary>
        /// Sends a start or stop style command chosen by StartStopText. Each branch sets the
        /// passcode prompt, waits for the passcode popup to return true, fetches the asset's
        /// command list and sends one entry by position: index 0 for Start, StartTest and "Start
        /// Generator", index 1 for Stop, StopTest and "Stop Generator". An empty reply from
        /// SendCommandAsync counts as failure. After a success the loading indicator stays up for
        /// five more seconds. No reload follows, so the screen shows the new state only after the
        /// next refresh.
        /// </summary>
        private async void StartStopDevice()
        {
            try
            {
                // Equals here is ordinal and case-sensitive, and the resource is looked up again
                // with the current language. A null StartStopText throws into the catch below.
                if (StartStopText.Equals(AppLangResource.ResourceManager.GetString("Start", new CultureInfo(App.LanguagePreference))))
                {
                    // The prompt joins the To_Send_a and Command_To resources, the asset name and
                    // a comma, then Enter_Passcode, with no spacing added. It is stored on
                    // App.PopupMessage before the popup is shown.
                    App.PopupMessage = $"{AppLangResource.ResourceManager.GetString("To_Send_a", new CultureInfo(App.LanguagePreference))}{AppLangResource.ResourceManager.GetString("Command_To", new CultureInfo(App.LanguagePreference))}{CurrentAssetModel.Name},{AppLangResource.ResourceManager.GetString("Enter_Passcode", new CultureInfo(App.LanguagePreference))}";
                    // The popup result is unboxed to bool. Only true continues; false ends the
                    // branch without sending, and a null result throws into the catch.
                    if ((bool)await _popupService.ShowPopupAsync<PasscodePopupPageModel>())
                    {
                        _userDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("SendingCommand", new CultureInfo(App.LanguagePreference)));
                        // The list is requested with CurrentAssetModel.Id, while the send below
                        // targets CurrentAssetDetailModel.Id, which is the Id the asset was loaded
                        // by.
                        var command = await _clientInfoServices.GetAvailableCommandsAsync(CurrentAssetModel.Id);
                        //send command
                        if (command != null && command.Count > 0)
                        {
                            // The entry is chosen by its position, so the order of the list
                            // returned by the service decides which command is sent.
                            var success = await _clientInfoServices.SendCommandAsync(CurrentAssetDetailModel.Id, command[0]);
                            // On failure the indicator is hidden first, then the alert is shown,
                            // and return skips both the five-second wait and the final HideHud.
                            if (string.IsNullOrEmpty(success))
                            {
                                _userDialogs.HideHud();
                                await _userDialogs.AlertAsync(AppLangResource.ResourceManager.GetString("UnableStartGenset", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Error", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));

                                return;
                            }

                            //wait for a while
                            await Task.Delay(5000);

                        }
                        else
                        {
                            // With no commands, this alert opens while the loading indicator is
                            // still shown. The HideHud after the branch chain hides the indicator
                            // once the alert is dismissed.
                            await _userDialogs.AlertAsync(AppLangResource.ResourceManager.GetString("UnableGetGensetCommands", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Error", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));
                        }
                    }
                }
                else if (StartStopText.Equals(AppLangResource.ResourceManager.GetString("Stop", new CultureInfo(App.LanguagePreference))))
                {
                    // Same flow as the Start branch, except that index 1 is sent and the
                    // stop-specific failure resource is used.
                    App.PopupMessage = $"{AppLangResource.ResourceManager.GetString("To_Send_a", new CultureInfo(App.LanguagePreference))}{AppLangResource.ResourceManager.GetString("Command_To", new CultureInfo(App.LanguagePreference))}{CurrentAssetModel.Name},{AppLangResource.ResourceManager.GetString("Enter_Passcode", new CultureInfo(App.LanguagePreference))}";
                    if ((bool)await _popupService.ShowPopupAsync<PasscodePopupPageModel>())
                    {
                        _userDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("SendingCommand", new CultureInfo(App.LanguagePreference)));
                        var command = await _clientInfoServices.GetAvailableCommandsAsync(CurrentAssetModel.Id);
                        //send command
                        if (command != null && command.Count > 0)
                        {
                            var success = await _clientInfoServices.SendCommandAsync(CurrentAssetDetailModel.Id, command[1]);
                            if (string.IsNullOrEmpty(success))
                            {
                                _userDialogs.HideHud();
                                await _userDialogs.AlertAsync(AppLangResource.ResourceManager.GetString("UnableStopGenset", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Error", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));

                                return;
                            }

                            //wait for a while
                            await Task.Delay(5000);
                        }
                        else
                        {
                            await _userDialogs.AlertAsync(AppLangResource.ResourceManager.GetString("UnableGetGensetCommands", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Error", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));
                        }

                    }
                }
                else if (StartStopText.Equals(AppLangResource.ResourceManager.GetString("StartTest", new CultureInfo(App.LanguagePreference))))
                {
                    // Transfer-switch test start: the same flow, sending index 0.
                    App.PopupMessage = $"{AppLangResource.ResourceManager.GetString("To_Send_a", new CultureInfo(App.LanguagePreference))}{AppLangResource.ResourceManager.GetString("Command_To", new CultureInfo(App.LanguagePreference))}{CurrentAssetModel.Name},{AppLangResource.ResourceManager.GetString("Enter_Passcode", new CultureInfo(App.LanguagePreference))}";
                    if ((bool)await _popupService.ShowPopupAsync<PasscodePopupPageModel>())
                    {
                        _userDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("SendingCommand", new CultureInfo(App.LanguagePreference)));
                        var command = await _clientInfoServices.GetAvailableCommandsAsync(CurrentAssetModel.Id);
                        //send command
                        if (command != null && command.Count > 0)
                        {
                            var success = await _clientInfoServices.SendCommandAsync(CurrentAssetDetailModel.Id, command[0]);
                            if (string.IsNullOrEmpty(success))
                            {
                                _userDialogs.HideHud();
                                await _userDialogs.AlertAsync(AppLangResource.ResourceManager.GetString("UnableStartTest", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Error", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));

                                return;
                            }

                            //wait for a while
                            await Task.Delay(5000);
                        }
                        else
                        {
                            await _userDialogs.AlertAsync(AppLangResource.ResourceManager.GetString("UnableGetStartTestCommands", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Error", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));
                        }
                    }
                }
                else if (StartStopText.Equals(AppLangResource.ResourceManager.GetString("StopTest", new CultureInfo(App.LanguagePreference))))
                {
                    // Transfer-switch test stop: the same flow, sending index 1.
                    App.PopupMessage = $"{AppLangResource.ResourceManager.GetString("To_Send_a", new CultureInfo(App.LanguagePreference))}{AppLangResource.ResourceManager.GetString("Command_To", new CultureInfo(App.LanguagePreference))}{CurrentAssetModel.Name},{AppLangResource.ResourceManager.GetString("Enter_Passcode", new CultureInfo(App.LanguagePreference))}";
                    if ((bool)await _popupService.ShowPopupAsync<PasscodePopupPageModel>())
                    {
                        _userDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("SendingCommand", new CultureInfo(App.LanguagePreference)));
                        var command = await _clientInfoServices.GetAvailableCommandsAsync(CurrentAssetModel.Id);
                        //send command
                        if (command != null && command.Count > 0)
                        {
                            var success = await _clientInfoServices.SendCommandAsync(CurrentAssetDetailModel.Id, command[1]);
                            if (string.IsNullOrEmpty(success))
                            {
                                _userDialogs.HideHud();
                                await _userDialogs.AlertAsync(AppLangResource.ResourceManager.GetString("UnableStopTest", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Error", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));

                                return;
                            }

                            //wait for a while
                            await Task.Delay(5000);
                        }
                        else
                        {
                            await _userDialogs.AlertAsync(AppLangResource.ResourceManager.GetString("UnableGetStopTestCommands", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Error", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));
                        }

                    }
                }
                else if (StartStopText.Equals("Start Generator"))
                {
                    // The two generator captions are English literals set for Arrow units and are
                    // compared without a resource lookup. Like the other start/stop pairs, they
                    // send index 0 and index 1.
                    App.PopupMessage = $"{AppLangResource.ResourceManager.GetString("To_Send_a", new CultureInfo(App.LanguagePreference))}{AppLangResource.ResourceManager.GetString("Command_To", new CultureInfo(App.LanguagePreference))}{CurrentAssetModel.Name},{AppLangResource.ResourceManager.GetString("Enter_Passcode", new CultureInfo(App.LanguagePreference))}";
                    if ((bool)await _popupService.ShowPopupAsync<PasscodePopupPageModel>())
                    {
                        _userDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("SendingCommand", new CultureInfo(App.LanguagePreference)));
                        var command = await _clientInfoServices.GetAvailableCommandsAsync(CurrentAssetModel.Id);
                        //send command
                        if (command != null && command.Count > 0)
                        {
                            var success = await _clientInfoServices.SendCommandAsync(CurrentAssetDetailModel.Id, command[0]);
                            if (string.IsNullOrEmpty(success))
                            {
                                _userDialogs.HideHud();
                                await _userDialogs.AlertAsync(AppLangResource.ResourceManager.GetString("UnableStopTest", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Error", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));

                                return;
                            }

                            //wait for a while
                            await Task.Delay(5000);
                        }
                        else
                        {
                            await _userDialogs.AlertAsync(AppLangResource.ResourceManager.GetString("UnableGetStopTestCommands", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Error", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));
                        }
                        _userDialogs.HideHud();
                    }
                }
                else if (StartStopText.Equals("Stop Generator"))
                {
                    App.PopupMessage = $"{AppLangResource.ResourceManager.GetString("To_Send_a", new CultureInfo(App.LanguagePreference))}{AppLangResource.ResourceManager.GetString("Command_To", new CultureInfo(App.LanguagePreference))}{CurrentAssetModel.Name},{AppLangResource.ResourceManager.GetString("Enter_Passcode", new CultureInfo(App.LanguagePreference))}";
                    // Here a false passcode result returns early instead of wrapping the rest in
                    // an if; otherwise the flow is the same.
                    if (!(bool)await _popupService.ShowPopupAsync<PasscodePopupPageModel>()) return;
                    _userDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("SendingCommand", new CultureInfo(App.LanguagePreference)));
                    var command = await _clientInfoServices.GetAvailableCommandsAsync(CurrentAssetModel.Id);
                    //send command
                    if (command != null && command.Count > 0)
                    {
                        var success = await _clientInfoServices.SendCommandAsync(CurrentAssetDetailModel.Id, command[1]);
                        if (string.IsNullOrEmpty(success))
                        {
                            _userDialogs.HideHud();
                            await _userDialogs.AlertAsync(AppLangResource.ResourceManager.GetString("UnableStopTest", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Error", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));

                            return;
                        }

                        //wait for a while
                        await Task.Delay(5000);
                    }
                    else
                    {
                        await _userDialogs.AlertAsync(AppLangResource.ResourceManager.GetString("UnableGetStopTestCommands", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Error", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));
                    }
                    _userDialogs.HideHud();
                }
                // Reached by every path that does not return early, including when no caption
                // matched or the passcode was declined, so it runs even when no indicator was
                // shown.
                _userDialogs.HideHud();
            }
            catch (Exception e)
            {
                // Any exception from the service calls, the popup cast or the list lookups hides
                // the indicator and is logged with a toast.
                _userDialogs.HideHud();
                _errorLogger.LogErrorWithToast("Unable to Send Commnad", e);
            }
        }
        /// <summary>
        /// Handles the second action button, whose role follows FaultText. "Fault Reset" asks for
        /// confirmation and sends command index 2. "Exercise Now" asks with a fixed English warning
        /// and sends index 4. Any other text sends index 5 with no confirmation; the only other
        /// value this class assigns is "Stop Exercise". Unlike StartStopDevice, there is no
        /// passcode popup, commands go to CurrentAssetModel.Id, and no delay follows a success.
        /// </summary>
        private async void ResetFault()
        {
            try
            {
                if (FaultText.Equals("Fault Reset"))
                {
                    // The prompt is the localized question followed by the asset name, the title
                    // is empty, and the buttons are the Send and Cancel resources. Declining skips
                    // everything, including the loading indicator.
                    if (await _userDialogs.ConfirmAsync(AppLangResource.ResourceManager.GetString("Send_Fault_Reset_Command", new CultureInfo(App.LanguagePreference)) + CurrentAssetModel.Name, "", AppLangResource.ResourceManager.GetString("Send", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Cancel", new CultureInfo(App.LanguagePreference))))
                    {
                        _userDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("SendingCommand", new CultureInfo(App.LanguagePreference)));
                        var command = await _clientInfoServices.GetAvailableCommandsAsync(CurrentAssetModel.Id);
                        //send command
                        if (command != null && command.Count > 0)
                        {
                            // Sent by position like the start/stop commands. An empty reply shows
                            // the failure alert while the indicator is still up, and HideHud runs
                            // after it in either case.
                            var success = await _clientInfoServices.SendCommandAsync(CurrentAssetModel.Id, command[2]);
                            if (string.IsNullOrEmpty(success))
                            {
                                await _userDialogs.AlertAsync(AppLangResource.ResourceManager.GetString("SendingCommandFailed", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Error", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));
                            }
                        }
                        else
                        {
                            await _userDialogs.AlertAsync(AppLangResource.ResourceManager.GetString("NoAvailableCommands", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Information_Text", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));
                        }
                        _userDialogs.HideHud();
                    }
                }
                else if (FaultText.Equals("Exercise Now"))
                {

                    // The confirmation text and title are fixed English strings rather than
                    // resources, and the buttons are the literals OK and Cancel.
                    if (await _userDialogs.ConfirmAsync("Please ensure no one is touching or near the generator. Your Generator will run for the Exercise time set on the display. The default exercise time is 20 minutes.", "Start Generator With No Load ?", "OK", "Cancel"))
                    {
                        // Shows the indicator without a message, unlike the localized
                        // SendingCommand text used for the fault reset.
                        _userDialogs.ShowLoading();
                        var command = await _clientInfoServices.GetAvailableCommandsAsync(CurrentAssetModel.Id);
                        //send command
                        if (command != null && command.Count > 0)
                        {
                            var success = await _clientInfoServices.SendCommandAsync(CurrentAssetModel.Id, command[4]);
                            if (string.IsNullOrEmpty(success))
                            {
                                await _userDialogs.AlertAsync(AppLangResource.ResourceManager.GetString("SendingCommandFailed", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Error", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));
                            }
                        }
                        else
                        {
                            await _userDialogs.AlertAsync(AppLangResource.ResourceManager.GetString("NoAvailableCommands", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Information_Text", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));
                        }
                        _userDialogs.HideHud();
                    }
                }
                else
                {
                    // This branch has no confirmation, so pressing the button sends immediately.
                    _userDialogs.ShowLoading();
                    var command = await _clientInfoServices.GetAvailableCommandsAsync(CurrentAssetModel.Id);
                    //send command
                    if (command != null && command.Count > 0)
                    {
                        var success = await _clientInfoServices.SendCommandAsync(CurrentAssetModel.Id, command[5]);
                        if (string.IsNullOrEmpty(success))
                        {
                            await _userDialogs.AlertAsync(AppLangResource.ResourceManager.GetString("SendingCommandFailed", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Error", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));
                        }
                    }
                    else
                    {
                        await _userDialogs.AlertAsync(AppLangResource.ResourceManager.GetString("NoAvailableCommands", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Information_Text", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));
                    }
                    _userDialogs.HideHud();
                }

            }
            catch (Exception e)
            {
                // Exceptions hide the indicator and are logged with a toast, the same as in
                // StartStopDevice.
                _userDialogs.HideHud();
                _errorLogger.LogErrorWithToast("Unable to Reset Fault", e);
            }
        }
        /// <summary>
        /// Reloads with the Id from the navigation payload rather than from CurrentAssetModel, so a
        /// refresh still works after a load that returned no asset.
        /// </summary>
        private async void RefreshScreen()
        {
            await GetAssetDetails(CurrentAssetDetailModel.Id);
        }
        /// <summary>
        /// A standby command is sent only when the "SetStandby" entry reports IsEnabled. With no
        /// telemetry, the check is skipped and the command is sent anyway. FirstOrDefault followed
        /// by IsEnabled requires a "SetStandby" entry to be present whenever the list is non-empty;
        /// otherwise the exception is logged with a toast.
        /// </summary>
        public async void EnableStandBy(bool status)
        {

            try
            {
                // The indicator goes up before the telemetry check and stays until the send has
                // finished.
                _userDialogs.ShowLoading();

                // Starts by allowing the send, so a command list that is null or empty also skips
                // the check.
                var canSendCommand = true;

                if (CurrentAssetModel.LastTelemetry != null)
                {
                    var command = await _clientInfoServices.GetAvailableCommandsAsync(CurrentAssetModel.Id);
                    //Check for enable/Disable User Standby Button
                    if (command != null && command.Count > 0)
                    {
                        var UserstandbyCommand = command.Where(x => x.CommandString.Equals("SetStandby", StringComparison.OrdinalIgnoreCase));

                        var userStandbyCommand = UserstandbyCommand.FirstOrDefault();
                        canSendCommand = userStandbyCommand.IsEnabled;
                    }
                }

                if (canSendCommand)
                {
                    // ArrowCommands.Standby builds the command from status. The send goes to
                    // CurrentAssetModel.Id, so a load must have produced an asset first.
                    var success = await _clientInfoServices.SendCommandAsync(CurrentAssetModel.Id, ArrowCommands.Standby(status));

                    // An empty reply counts as failure. A success does not reload, so
                    // StandByStatus and its color change only on the next GetAssetDetails.
                    if (string.IsNullOrEmpty(success))
                    {
                        await _userDialogs.AlertAsync(AppLangResource.ResourceManager.GetString("SendingCommandFailed", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Error", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));
                    }

                }
                // Also reached when the SetStandby entry is disabled; in that case nothing is sent
                // and no message appears.
                _userDialogs.HideHud();
            }
            catch (Exception e)
            {
                _userDialogs.HideHud();
                _errorLogger.LogErrorWithToast("Unable to Send Commnad", e);
            }
        }

        /// <summary>
        /// Loads one asset and rewrites the bound view state for it. It shows the indicator,
        /// fetches the asset, copies name and account, then branches on Kind to rebuild the menu
        /// and set images, labels and button states from Status and telemetry, and finally stamps
        /// LastRefreshTime. Init and RefreshScreen are its callers.
        /// </summary>
        private async Task GetAssetDetails(Guid id)
        {
            try
            {
                _userDialogs.ShowLoading(AppLangResource.ResourceManager.GetString("GettingAssetDetails", new CultureInfo(App.LanguagePreference)));

                var success = await _clientInfoServices.GetAvailableCommandsAsync(id);

                //get updated asset
                var asset = await _clientInfoServices.GetSingleAssetAsync(id);
                // Assigned before the null check, so a null reply also clears the model that the
                // command handlers read.
                CurrentAssetModel = asset;
                // With no asset, only the refresh stamp changes; the name, images, labels and menu
                // keep their previous values.
                if (CurrentAssetModel == null)
                {
                    LastRefreshTime = $"{AppLangResource.ResourceManager.GetString("Updated_at", new CultureInfo(App.LanguagePreference))}{DateTime.Now.ToLongTimeString()}";
                    _userDialogs.HideHud();
                    return;
                }

                Name = CurrentAssetModel.Name;
                SiteName = App.SelectedAccountName;

                //Asset Genset Status
                if (CurrentAssetModel.Kind == AssetKind.GeneratorSet)
                {
                    //Add events into collection
                    if (AssetMenuCollection.Count > 0)
                    {
                        // Cleared before adding so repeated refreshes do not duplicate entries.
                        // Generator sets get four entries: events, data, exercise scheduler and
                        // nameplate.
                        AssetMenuCollection.Clear();
                    }
                    AssetMenuCollection.Add(AppLangResource.ResourceManager.GetString("GenSets_Events", new CultureInfo(App.LanguagePreference)));
                    AssetMenuCollection.Add(AppLangResource.ResourceManager.GetString("GenSets_Data", new CultureInfo(App.LanguagePreference)));
                    AssetMenuCollection.Add(AppLangResource.ResourceManager.GetString("ExerciseScheduler", new CultureInfo(App.LanguagePreference)));
                    AssetMenuCollection.Add(AppLangResource.ResourceManager.GetString("GenSets_Nameplate", new CultureInfo(App.LanguagePreference)));

                    // The generator thumbnail is set regardless of status.
                    AssetImage = "gensethumbnail.png";

                    // Offline, Normal, Fault and Warning each have a branch. Any other status that
                    // is not Unknown leaves the previous images, labels and button state.
                    if (CurrentAssetModel.Status != OperationalStatus.Unknown)
                    {
                        //offline when no connectivity
                        if (CurrentAssetModel.Status == OperationalStatus.Offline)
                        {
                            AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("Offline", new CultureInfo(App.LanguagePreference));
                            AssetFaultStatusImage = "offlinestatusicon.png";
                            AssetRunningStatusImage = "offlinestatusicon.png";
                            AssetRunningStatusLabel = AppLangResource.ResourceManager.GetString("Offline", new CultureInfo(App.LanguagePreference));
                            // AssetRunningStatusImage was just set to the offline icon, so this
                            // comparison yields the Stop text; the button is hidden anyway.
                            StartStopText = AssetRunningStatusImage == "stoppedicon.png" ? AppLangResource.ResourceManager.GetString("Start", new CultureInfo(App.LanguagePreference)) : AppLangResource.ResourceManager.GetString("Stop", new CultureInfo(App.LanguagePreference));
                            StartStopVisible = false;
                        }
                        else if (CurrentAssetModel.Status == OperationalStatus.Normal)
                        {
                            AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("NoFault", new CultureInfo(App.LanguagePreference));
                            AssetFaultStatusImage = "nofaultstatusicon.png";

                            // The running state comes from the telemetry property named
                            // controlstate, in any case. Example: a value of "stopped" gives the
                            // stopped icon. A value of "Running", a missing property, null
                            // telemetry or a null value all make the chain null or false, so the
                            // running icon is chosen.
                            AssetRunningStatusImage = CurrentAssetModel.LastTelemetry?.Properties?.FirstOrDefault(x => x.Name.Equals("controlstate", StringComparison.OrdinalIgnoreCase))?.Value?.ToString()?.Equals("Stopped", StringComparison.OrdinalIgnoreCase) == true ? "stoppedicon.png" : "runningicon.png";

                            // Repeats the same lookup for the label, so the label and the icon
                            // always agree.
                            AssetRunningStatusLabel = CurrentAssetModel.LastTelemetry?.Properties?.FirstOrDefault(x => x.Name.Equals("controlstate", StringComparison.OrdinalIgnoreCase))?.Value?.ToString()?.Equals("Stopped", StringComparison.OrdinalIgnoreCase) == true ? AppLangResource.ResourceManager.GetString("Stopped", new CultureInfo(App.LanguagePreference)) : AppLangResource.ResourceManager.GetString("Running", new CultureInfo(App.LanguagePreference));

                            //StartText
                            StartStopText = AssetRunningStatusImage == "stoppedicon.png" ? AppLangResource.ResourceManager.GetString("Start", new CultureInfo(App.LanguagePreference)) : AppLangResource.ResourceManager.GetString("Stop", new CultureInfo(App.LanguagePreference));

                            // Visible for Normal, Fault and Warning generator sets; Offline and
                            // Unknown hide it.
                            StartStopVisible = true;
                        }
                        else if (CurrentAssetModel.Status == OperationalStatus.Fault)
                        {
                            // Fault differs from Normal only in the fault label and icon; the
                            // running state is derived the same way.
                            AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("gensetstatus_Fault", new CultureInfo(App.LanguagePreference));
                            AssetFaultStatusImage = "faultshutdownicon.png";

                            AssetRunningStatusImage = CurrentAssetModel.LastTelemetry?.Properties?.FirstOrDefault(x => x.Name.Equals("controlstate", StringComparison.OrdinalIgnoreCase))?.Value?.ToString()?.Equals("Stopped", StringComparison.OrdinalIgnoreCase) == true ? "stoppedicon.png" : "runningicon.png";

                            AssetRunningStatusLabel = CurrentAssetModel.LastTelemetry?.Properties?.FirstOrDefault(x => x.Name.Equals("controlstate", StringComparison.OrdinalIgnoreCase))?.Value?.ToString()?.Equals("Stopped", StringComparison.OrdinalIgnoreCase) == true ? AppLangResource.ResourceManager.GetString("Stopped", new CultureInfo(App.LanguagePreference)) : AppLangResource.ResourceManager.GetString("Running", new CultureInfo(App.LanguagePreference));
                            StartStopText = AssetRunningStatusImage == "stoppedicon.png" ? AppLangResource.ResourceManager.GetString("Start", new CultureInfo(App.LanguagePreference)) : AppLangResource.ResourceManager.GetString("Stop", new CultureInfo(App.LanguagePreference));
                            StartStopVisible = true;
                        }
                        else if (CurrentAssetModel.Status == OperationalStatus.Warning)
                        {
                            // Warning also differs only in the fault-side label and icon.
                            AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("Warning", new CultureInfo(App.LanguagePreference));
                            AssetFaultStatusImage = "warningstatusicon.png";

                            AssetRunningStatusImage = CurrentAssetModel.LastTelemetry?.Properties?.FirstOrDefault(x => x.Name.Equals("controlstate", StringComparison.OrdinalIgnoreCase))?.Value?.ToString()?.Equals("Stopped", StringComparison.OrdinalIgnoreCase) == true ? "stoppedicon.png" : "runningicon.png";

                            AssetRunningStatusLabel = CurrentAssetModel.LastTelemetry?.Properties?.FirstOrDefault(x => x.Name.Equals("controlstate", StringComparison.OrdinalIgnoreCase))?.Value?.ToString()?.Equals("Stopped", StringComparison.OrdinalIgnoreCase) == true ? AppLangResource.ResourceManager.GetString("Stopped", new CultureInfo(App.LanguagePreference)) : AppLangResource.ResourceManager.GetString("Running", new CultureInfo(App.LanguagePreference));
                            StartStopText = AssetRunningStatusImage == "stoppedicon.png" ? AppLangResource.ResourceManager.GetString("Start", new CultureInfo(App.LanguagePreference)) : AppLangResource.ResourceManager.GetString("Stop", new CultureInfo(App.LanguagePreference));
                            StartStopVisible = true;
                        }
                    }
                    else
                    {
                        // Unknown status: both icons and labels show unknown, the caption is
                        // computed from the unknown icon and so gives Stop, and the button is
                        // hidden.
                        AssetRunningStatusImage = "unknownstatusicon.png";

                        AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("UnKnown", new CultureInfo(App.LanguagePreference));
                        AssetRunningStatusLabel = AppLangResource.ResourceManager.GetString("UnKnown", new CultureInfo(App.LanguagePreference));

                        AssetFaultStatusImage = "unknownstatusicon.png";
                        StartStopText = AssetRunningStatusImage == "stoppedicon.png" ? AppLangResource.ResourceManager.GetString("Start", new CultureInfo(App.LanguagePreference)) : AppLangResource.ResourceManager.GetString("Stop", new CultureInfo(App.LanguagePreference));
                        StartStopVisible = false;
                    }

                }
                //MasterController
                else if (CurrentAssetModel.Kind == AssetKind.MasterControl)
                {
                    // Master controls get no start/stop button and no exercise scheduler entry in
                    // their three-item menu.
                    AssetImage = "dmc.png";
                    StartStopVisible = false;

                    if (AssetMenuCollection.Count > 0)
                    {
                        AssetMenuCollection.Clear();
                    }
                    AssetMenuCollection.Add(AppLangResource.ResourceManager.GetString("GenSets_Events", new CultureInfo(App.LanguagePreference)));
                    AssetMenuCollection.Add(AppLangResource.ResourceManager.GetString("GenSets_Data", new CultureInfo(App.LanguagePreference)));
                    AssetMenuCollection.Add(AppLangResource.ResourceManager.GetString("GenSets_Nameplate", new CultureInfo(App.LanguagePreference)));

                    if (CurrentAssetModel.Status != OperationalStatus.Unknown)
                    {
                        // Without telemetry, only the Offline status is handled; any other status
                        // leaves the labels as they were.
                        if (CurrentAssetModel.LastTelemetry != null)
                        {
                            // Parses ExtendedAnnunATS as a comma-separated list of flag names with
                            // spaces trimmed. If the property is absent, the null-conditional
                            // operator makes stateFilter null and no flag is set.
                            var stateFilter = CurrentAssetModel.LastTelemetry.Properties.FirstOrDefault(x => x.Name.Equals("ExtendedAnnunATS", StringComparison.OrdinalIgnoreCase))?.Value.ToString().Split(',').Select(s => s.Trim()).ToArray(); ;

                            // A fresh model whose four flags are compared with the table. Because
                            // only tokens that are found set a flag to 1, the lookup relies on
                            // each flag starting at 0.
                            TransferSwitchControlStateModel controlState = new TransferSwitchControlStateModel();

                            if (stateFilter != null && stateFilter.Count() > 0)
                            {
                                foreach (var item in stateFilter)
                                {
                                    // Example: "Source1Available, Source1Connected" sets
                                    // Source1Available and Source1Connected to 1 and leaves both
                                    // Source2 flags at 0. Tokens are matched ignoring case,
                                    // unknown tokens are ignored, and repeated tokens change
                                    // nothing.
                                    if (item.Equals("Source1Connected", StringComparison.OrdinalIgnoreCase))
                                    {
                                        controlState.Source1Connected = 1;
                                    }
                                    if (item.Equals("Source2Connected", StringComparison.OrdinalIgnoreCase))
                                    {
                                        controlState.Source2Connected = 1;
                                    }
                                    if (item.Equals("Source2Available", StringComparison.OrdinalIgnoreCase))
                                    {
                                        controlState.Source2Available = 1;
                                    }
                                    if (item.Equals("Source1Available", StringComparison.OrdinalIgnoreCase))
                                    {
                                        controlState.Source1Available = 1;
                                    }
                                }
                            }

                            List<TransferSwitchControlStateModel> combinations;

                            // The table lists all sixteen 0/1 combinations, so First finds exactly
                            // one entry for flags of 0 or 1. For the example above that is the
                            // s1connecteds1available icon with the S1ConnectedS1AvailableText
                            // status.
                            combinations = await GetControlStateCombinations();

                            var filteredControlState = combinations.Where(x => x.Source1Available == controlState.Source1Available
                            && x.Source1Connected == controlState.Source1Connected
                            && x.Source2Available == controlState.Source2Available
                            && x.Source2Connected == controlState.Source2Connected).First();

                            // Status is matched by its enum name as text. Warning, Normal and
                            // Offline each have a branch; everything else, including Fault, shows
                            // the fault icon alongside the decoded switch state.
                            if (CurrentAssetModel.Status.ToString().Equals("Warning", StringComparison.OrdinalIgnoreCase))
                            {
                                AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("Warning", new CultureInfo(App.LanguagePreference));
                                AssetFaultStatusImage = "warningstatusicon.png";

                                AssetRunningStatusImage = filteredControlState.TransferSwitchControlState;

                                AssetRunningStatusLabel = filteredControlState.TransferSwitchStatusText;
                            }
                            else if (CurrentAssetModel.Status.ToString().Equals("Normal", StringComparison.OrdinalIgnoreCase))
                            {
                                AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("NoFault", new CultureInfo(App.LanguagePreference));
                                AssetFaultStatusImage = "nofaultstatusicon.png";

                                AssetRunningStatusImage = filteredControlState.TransferSwitchControlState;

                                AssetRunningStatusLabel = filteredControlState.TransferSwitchStatusText;
                            }
                            else if (CurrentAssetModel.Status.ToString().Equals("Offline", StringComparison.OrdinalIgnoreCase))
                            {
                                // Offline replaces the decoded switch state with offline icons and
                                // labels, even though telemetry is present.
                                AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("Offline", new CultureInfo(App.LanguagePreference));
                                AssetFaultStatusImage = "offlinestatusicon.png";

                                AssetRunningStatusImage = "offlinestatusicon.png";

                                AssetRunningStatusLabel = AppLangResource.ResourceManager.GetString("Offline", new CultureInfo(App.LanguagePreference));
                            }
                            else
                            {
                                AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("gensetstatus_Fault", new CultureInfo(App.LanguagePreference));
                                AssetFaultStatusImage = "faultshutdownicon.png";

                                AssetRunningStatusImage = filteredControlState.TransferSwitchControlState;

                                AssetRunningStatusLabel = filteredControlState.TransferSwitchStatusText;
                            }

                        }
                        else if (CurrentAssetModel.LastTelemetry == null && CurrentAssetModel.Status.ToString().Equals("Offline", StringComparison.OrdinalIgnoreCase))
                        {
                            // Offline without telemetry gets the same offline icons and labels.
                            AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("Offline", new CultureInfo(App.LanguagePreference));
                            AssetFaultStatusImage = "offlinestatusicon.png";
                            AssetRunningStatusImage = "offlinestatusicon.png";
                            AssetRunningStatusLabel = AppLangResource.ResourceManager.GetString("Offline", new CultureInfo(App.LanguagePreference));
                        }
                    }
                    else
                    {
                        // Unknown status shows unknown icons and labels; the start/stop button was
                        // already hidden above.
                        AssetRunningStatusImage = "unknownstatusicon.png";

                        AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("UnKnown", new CultureInfo(App.LanguagePreference));
                        AssetRunningStatusLabel = AppLangResource.ResourceManager.GetString("UnKnown", new CultureInfo(App.LanguagePreference));

                        AssetFaultStatusImage = "unknownstatusicon.png";
                    }
                }
                //TransferSwitch And PC40
                else if (CurrentAssetModel.Kind == AssetKind.TransferSwitch)
                {
                    //Add events into collection
                    if (AssetMenuCollection.Count > 0)
                    {
                        // Transfer switches get the same three menu entries as master controls.
                        AssetMenuCollection.Clear();
                    }
                    AssetMenuCollection.Add(AppLangResource.ResourceManager.GetString("GenSets_Events", new CultureInfo(App.LanguagePreference)));
                    AssetMenuCollection.Add(AppLangResource.ResourceManager.GetString("GenSets_Data", new CultureInfo(App.LanguagePreference)));
                    AssetMenuCollection.Add(AppLangResource.ResourceManager.GetString("GenSets_Nameplate", new CultureInfo(App.LanguagePreference)));

                    AssetImage = "switchesthumbnail.png";
                    if (CurrentAssetModel.Status != OperationalStatus.Unknown)
                    {
                        if (CurrentAssetModel.LastTelemetry != null)
                        {
                            // The TestCommand telemetry property decides the start/stop caption.
                            // When the property is missing, the Warning, Normal and fault branches
                            // hide the button.
                            var command = CurrentAssetModel.LastTelemetry.Properties.FirstOrDefault(x => x.Name.Equals("TestCommand", StringComparison.OrdinalIgnoreCase));

                            // Decoded exactly like ExtendedAnnunATS for master controls, but from
                            // the nfpaExtended property.
                            var stateFilter = CurrentAssetModel.LastTelemetry.Properties.FirstOrDefault(x => x.Name.Equals("nfpaExtended", StringComparison.OrdinalIgnoreCase))?.Value.ToString().Split(',').Select(s => s.Trim()).ToArray(); ;

                            TransferSwitchControlStateModel controlState = new TransferSwitchControlStateModel();

                            if (stateFilter != null && stateFilter.Count() > 0)
                            {
                                foreach (var item in stateFilter)
                                {
                                    if (item.Equals("Source1Connected", StringComparison.OrdinalIgnoreCase))
                                    {
                                        controlState.Source1Connected = 1;
                                    }
                                    if (item.Equals("Source2Connected", StringComparison.OrdinalIgnoreCase))
                                    {
                                        controlState.Source2Connected = 1;
                                    }
                                    if (item.Equals("Source2Available", StringComparison.OrdinalIgnoreCase))
                                    {
                                        controlState.Source2Available = 1;
                                    }
                                    if (item.Equals("Source1Available", StringComparison.OrdinalIgnoreCase))
                                    {
                                        controlState.Source1Available = 1;
                                    }
                                }
                            }

                            List<TransferSwitchControlStateModel> combinations;

                            combinations = await GetControlStateCombinations();

                            var filteredControlState = combinations.Where(x => x.Source1Available == controlState.Source1Available
                            && x.Source1Connected == controlState.Source1Connected
                            && x.Source2Available == controlState.Source2Available
                            && x.Source2Connected == controlState.Source2Connected).First();

                            if (CurrentAssetModel.Status.ToString().Equals("Warning", StringComparison.OrdinalIgnoreCase))
                            {
                                AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("Warning", new CultureInfo(App.LanguagePreference));
                                AssetFaultStatusImage = "warningstatusicon.png";

                                AssetRunningStatusImage = filteredControlState.TransferSwitchControlState;

                                AssetRunningStatusLabel = filteredControlState.TransferSwitchStatusText;
                                //StartStopText
                                if (command != null)
                                {
                                    // StartTest when the TestCommand value equals the string "0";
                                    // any other value gives StopTest.
                                    StartStopText = CurrentAssetModel.LastTelemetry.Properties.FirstOrDefault(x => x.Name.Equals("TestCommand", StringComparison.OrdinalIgnoreCase)).Value.Equals("0") ? AppLangResource.ResourceManager.GetString("StartTest", new CultureInfo(App.LanguagePreference)) : AppLangResource.ResourceManager.GetString("StopTest", new CultureInfo(App.LanguagePreference));
                                    //visible start/stop buttong if device is not PC40
                                    StartStopVisible = !CurrentAssetModel.Model.Equals(AppConstants.PC40);
                                }
                                else
                                {
                                    StartStopVisible = false;
                                }
                            }
                            else if (CurrentAssetModel.Status.ToString().Equals("Normal", StringComparison.OrdinalIgnoreCase))
                            {
                                AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("NoFault", new CultureInfo(App.LanguagePreference));
                                AssetFaultStatusImage = "nofaultstatusicon.png";

                                AssetRunningStatusImage = filteredControlState.TransferSwitchControlState;

                                AssetRunningStatusLabel = filteredControlState.TransferSwitchStatusText;
                                //StartStopText

                                if (command != null)
                                {
                                    // Same caption and visibility rule as in the Warning branch.
                                    StartStopText = CurrentAssetModel.LastTelemetry.Properties.FirstOrDefault(x => x.Name.Equals("TestCommand", StringComparison.OrdinalIgnoreCase)).Value.Equals("0") ? AppLangResource.ResourceManager.GetString("StartTest", new CultureInfo(App.LanguagePreference)) : AppLangResource.ResourceManager.GetString("StopTest", new CultureInfo(App.LanguagePreference));
                                    //visible start/stop buttong if device is not PC40
                                    StartStopVisible = !CurrentAssetModel.Model.Equals(AppConstants.PC40);
                                }
                                else
                                {
                                    StartStopVisible = false;
                                }
                            }
                            //offline when no connectivity
                            else if (CurrentAssetModel.Status.ToString().Equals("Offline", StringComparison.OrdinalIgnoreCase))
                            {
                                AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("Offline", new CultureInfo(App.LanguagePreference));
                                AssetFaultStatusImage = "offlinestatusicon.png";

                                AssetRunningStatusImage = "offlinestatusicon.png";

                                // In this offline branch, the running label uses the fault
                                // resource while both icons show offline. The caption is still
                                // derived from TestCommand, but the button is hidden.
                                AssetRunningStatusLabel = AppLangResource.ResourceManager.GetString("gensetstatus_Fault", new CultureInfo(App.LanguagePreference));
                                StartStopText = CurrentAssetModel.LastTelemetry.Properties.FirstOrDefault(x => x.Name.Equals("TestCommand", StringComparison.OrdinalIgnoreCase)).Value.Equals("0") ? AppLangResource.ResourceManager.GetString("StartTest", new CultureInfo(App.LanguagePreference)) : AppLangResource.ResourceManager.GetString("StopTest", new CultureInfo(App.LanguagePreference));
                                StartStopVisible = false;
                            }
                            else
                            {
                                // Covers Fault and any other status name not matched above.
                                AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("gensetstatus_Fault", new CultureInfo(App.LanguagePreference));
                                AssetFaultStatusImage = "faultshutdownicon.png";

                                AssetRunningStatusImage = filteredControlState.TransferSwitchControlState;

                                AssetRunningStatusLabel = filteredControlState.TransferSwitchStatusText;
                                //StartStopText
                                if (command != null)
                                {
                                    StartStopText = CurrentAssetModel.LastTelemetry.Properties.FirstOrDefault(x => x.Name.Equals("TestCommand", StringComparison.OrdinalIgnoreCase)).Value.Equals("0") ? AppLangResource.ResourceManager.GetString("StartTest", new CultureInfo(App.LanguagePreference)) : AppLangResource.ResourceManager.GetString("StopTest", new CultureInfo(App.LanguagePreference));

                                    //visible start/stop buttong if device is not PC40
                                    StartStopVisible = !CurrentAssetModel.Model.Equals(AppConstants.PC40);
                                }
                                else
                                {
                                    StartStopVisible = false;
                                }
                            }
                        }
                        else if (CurrentAssetModel.LastTelemetry == null && CurrentAssetModel.Status.ToString().Equals("Offline", StringComparison.OrdinalIgnoreCase))
                        {
                            // Offline without telemetry shows offline icons and labels and leaves
                            // the button state as it was.
                            AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("Offline", new CultureInfo(App.LanguagePreference));
                            AssetFaultStatusImage = "offlinestatusicon.png";

                            AssetRunningStatusImage = "offlinestatusicon.png";

                            AssetRunningStatusLabel = AppLangResource.ResourceManager.GetString("Offline", new CultureInfo(App.LanguagePreference));
                        }
                    }
                    else
                    {
                        // Unknown status hides the button without touching StartStopText.
                        AssetRunningStatusImage = "unknownstatusicon.png";

                        AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("UnKnown", new CultureInfo(App.LanguagePreference));
                        AssetRunningStatusLabel = AppLangResource.ResourceManager.GetString("UnKnown", new CultureInfo(App.LanguagePreference));

                        AssetFaultStatusImage = "unknownstatusicon.png";
                        StartStopVisible = false;
                    }

                }
                else if (CurrentAssetModel.Kind == AssetKind.ArrowUnit)
                {
                    // Arrow units have the largest menu, five entries. "Maintenance" is added as a
                    // literal that NavigateToSelectedPage matches by the same text.
                    AssetImage = "arrow.png";
                    //Add events into collection
                    if (AssetMenuCollection.Count > 0)
                    {
                        AssetMenuCollection.Clear();
                    }
                    AssetMenuCollection.Add(AppLangResource.ResourceManager.GetString("GenSets_Events", new CultureInfo(App.LanguagePreference)));
                    AssetMenuCollection.Add(AppLangResource.ResourceManager.GetString("GenSets_Data", new CultureInfo(App.LanguagePreference)));
                    AssetMenuCollection.Add(AppLangResource.ResourceManager.GetString("ExerciseScheduler", new CultureInfo(App.LanguagePreference)));
                    AssetMenuCollection.Add("Maintenance");
                    AssetMenuCollection.Add(AppLangResource.ResourceManager.GetString("GenSets_Nameplate", new CultureInfo(App.LanguagePreference)));
                    // The standby indicator is shown only for Arrow units.
                    ArrowStandByStatusVisible = true;

                    // Enabled when the isStandbyEnabled property's value is the string "1".
                    // Without telemetry, or with any other value, it is Disabled. Example:
                    // isStandbyEnabled = "0" gives Disabled and StandByStatusEnabled false.
                    StandByStatus = CurrentAssetModel.LastTelemetry != null ? CurrentAssetModel.LastTelemetry.Properties.Where(x => x.Name.Equals("isStandbyEnabled", StringComparison.OrdinalIgnoreCase) && (string)x.Value == "1").Any() ? "Enabled" : "Disabled" : "Disabled";
                    StandByStatusEnabled = StandByStatus.Equals("Enabled") ? true : false;
                    StandByStatusColor = StandByStatus.Equals("Enabled") ? Color.FromHex("#00FF00") : Color.FromHex("#FF0000");

                    // Status labels here mix resources and English literals: Normal shows the word
                    // "Normal" instead of the NoFault resource used for the other kinds.
                    if (CurrentAssetModel.Status != OperationalStatus.Unknown)
                    {
                        if (CurrentAssetModel.Status == OperationalStatus.Normal)
                        {
                            AssetFaultStatusLabel = "Normal";
                            AssetFaultStatusImage = "nofaultstatusicon.png";
                            // powerSource equal to "1" gives the genset label; any other value, a
                            // missing property or no telemetry gives the utility label. The image
                            // is then picked by comparing against the label text, so the two
                            // strings must change together.
                            var power = CurrentAssetModel.LastTelemetry != null ? CurrentAssetModel.LastTelemetry.Properties.Where(d => d.Name.Equals("powerSource", StringComparison.OrdinalIgnoreCase) && (string)d.Value == "1").Any() : false;
                            AssetRunningStatusLabel = !power ? "Connected To: Utility Power" : "Connected To: Genset";
                            AssetRunningStatusImage = AssetRunningStatusLabel.Equals("Connected To: Utility Power") ? "arrowutilityavailabletohomeicon.png" : "arrowgensetavailableasseticon.png";
                        }
                        else if (CurrentAssetModel.Status == OperationalStatus.Fault)
                        {
                            AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("gensetstatus_Fault", new CultureInfo(App.LanguagePreference));
                            AssetFaultStatusImage = "faultshutdownicon.png";

                            var power = CurrentAssetModel.LastTelemetry != null ? CurrentAssetModel.LastTelemetry.Properties.Where(d => d.Name.Equals("powerSource", StringComparison.OrdinalIgnoreCase) && (string)d.Value == "1").Any() : false;
                            AssetRunningStatusLabel = !power ? "Connected To: Utility Power" : "Connected To: Genset";
                            AssetRunningStatusImage = AssetRunningStatusLabel.Equals("Connected To: Utility Power") ? "arrowutilityavailabletohomeicon.png" : "arrowgensetavailableasseticon.png";
                        }
                        else if (CurrentAssetModel.Status == OperationalStatus.Offline)
                        {
                            AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("Offline", new CultureInfo(App.LanguagePreference));
                            AssetFaultStatusImage = "offlinestatusicon.png";

                            // Offline shows a fixed no-data label and the utility-unavailable icon
                            // without reading telemetry.
                            AssetRunningStatusLabel = "Connected To: No Data Available";
                            AssetRunningStatusImage = "arrowutilityunavailabletohomeicon.png";

                        }
                        else if (CurrentAssetModel.Status == OperationalStatus.Warning)
                        {
                            AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("Warning", new CultureInfo(App.LanguagePreference));
                            AssetFaultStatusImage = "warningstatusicon.png";

                            var power = CurrentAssetModel.LastTelemetry != null ? CurrentAssetModel.LastTelemetry.Properties.Where(d => d.Name.Equals("powerSource", StringComparison.OrdinalIgnoreCase) && (string)d.Value == "1").Any() : false;
                            AssetRunningStatusLabel = !power ? "Connected To: Utility Power" : "Connected To: Genset";
                            AssetRunningStatusImage = AssetRunningStatusLabel.Equals("Connected To: Utility Power") ? "arrowutilityavailabletohomeicon.png" : "arrowgensetavailableasseticon.png";
                        }


                        // Runs for every known status including Offline, so an offline unit that
                        // still has telemetry gets captions and command-based button states.
                        if (CurrentAssetModel.LastTelemetry != null)
                        {
                            // isExercising equal to "1" gives "Stop Exercise", otherwise "Exercise
                            // Now"; these are the values ResetFault branches on.
                            FaultText = CurrentAssetModel.LastTelemetry.Properties.Where(d => d.Name.Equals("isExercising", StringComparison.OrdinalIgnoreCase) && (string)d.Value == "1").Any() ? "Stop Exercise" : "Exercise Now";
                            // isRunning equal to "0" gives "Start Generator"; any other value or a
                            // missing property gives "Stop Generator". These literals are what
                            // StartStopDevice matches.
                            StartStopText = CurrentAssetModel.LastTelemetry.Properties.Where(d => d.Name.Equals("isRunning", StringComparison.OrdinalIgnoreCase) && (string)d.Value == "0").Any() ? "Start Generator" : "Stop Generator";
                            FaultButtonVisible = true;
                            StartStopVisible = true;
                            // The exercise button can be pressed only while standby is Enabled.
                            FaultButtonEnabled = StandByStatus.Equals("Enabled") ? true : false;

                            //Check if remote is enabled
                            var remoteEnabled = CurrentAssetModel.LastTelemetry.Properties.Where(d => d.Name.Equals("isRemoteEnabled", StringComparison.OrdinalIgnoreCase) && (string)d.Value == "1").Any();

                            // A second fetch of the command list; its IsEnabled flags override the
                            // visibility set just above. Each lookup below takes the first entry
                            // whose CommandString matches, ignoring case.
                            success = await _clientInfoServices.GetAvailableCommandsAsync(CurrentAssetModel.Id);

                            //Check for enable/Disable User Standby Button
                            if (success != null && success.Count > 0)
                            {
                                var UserstandbyCommand = success.Where(x => x.CommandString.Equals("SetStandby", StringComparison.OrdinalIgnoreCase));

                                var userStandbyCommand = UserstandbyCommand.FirstOrDefault();
                                // Example: SetStandby enabled, StartGenset disabled and
                                // SetExerciseSchedule enabled give an active standby toggle, a
                                // hidden start/stop button and a visible exercise button.
                                SBySEnabled = userStandbyCommand.IsEnabled;

                                //Check for enable/Disable Start(if genset is already running) Button
                                var StartCommand = success.Where(x => x.CommandString.Equals("StartGenset", StringComparison.OrdinalIgnoreCase));
                                var startGensetCommand = StartCommand.FirstOrDefault();

                                StartStopVisible = startGensetCommand.IsEnabled;

                                //Check for enable/Disable Fault Reset/exercise Button
                                var ExerciseCommand = success.Where(x => x.CommandString.Equals("SetExerciseSchedule", StringComparison.OrdinalIgnoreCase));
                                var exerciseCommand = ExerciseCommand.FirstOrDefault();

                                FaultButtonVisible = exerciseCommand.IsEnabled;
                            }

                            // Applied after the command flags, so a running generator disables the
                            // standby toggle whatever SetStandby reports.
                            if (StartStopText.Equals("Stop Generator")) //default true for running genset
                            {
                                SBySEnabled = false;
                            }

                        }
                        else
                        {
                            // With no telemetry, both action buttons are hidden and the standby
                            // toggle is disabled, while FaultText and StartStopText keep their
                            // previous values.
                            FaultButtonVisible = false;
                            StartStopVisible = false;
                            SBySEnabled = false;
                        }
                    }
                    else
                    {
                        // For an Unknown Arrow status, the unknown values are written onto the
                        // asset object itself rather than onto this page model's properties, which
                        // keep their previous values. The standby fields set above still apply.
                        CurrentAssetModel.AssetRunningStatusImage = "unknownstatusicon.png";

                        CurrentAssetModel.AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("UnKnown", new CultureInfo(App.LanguagePreference));
                        CurrentAssetModel.AssetRunningStatusLabel = AppLangResource.ResourceManager.GetString("UnKnown", new CultureInfo(App.LanguagePreference));

                        CurrentAssetModel.AssetFaultStatusImage = "unknownstatusicon.png";
                    }
                }
                else
                {
                    // For any other kind, the menu is not rebuilt, and the unknown values go onto
                    // the asset object, leaving this page's properties unchanged.
                    CurrentAssetModel.AssetRunningStatusImage = "unknownstatusicon.png";

                    CurrentAssetModel.AssetRunningStatusLabel = AppLangResource.ResourceManager.GetString("UnKnown", new CultureInfo(App.LanguagePreference));
                    CurrentAssetModel.AssetFaultStatusLabel = AppLangResource.ResourceManager.GetString("UnKnown", new CultureInfo(App.LanguagePreference));

                    CurrentAssetModel.AssetFaultStatusImage = "unknownstatusicon.png";
                }


                // The stamp is the Updated_at resource followed by the device's local time in long
                // time format.
                LastRefreshTime = $"{AppLangResource.ResourceManager.GetString("Updated_at", new CultureInfo(App.LanguagePreference))}{DateTime.Now.ToLongTimeString()}";

                _userDialogs.HideHud();

            }
            catch (Exception e)
            {
                // Errors are neither logged nor shown: the indicator is hidden, properties already
                // assigned keep their new values, and LastRefreshTime is not updated.
                _userDialogs.HideHud();
            }
        }

        /// <summary>
        /// Returns the transfer switch icon and status text for every combination of connected and available sources
        /// </summary>
        /// <returns></returns>
        private async Task<List<TransferSwitchControlStateModel>> GetControlStateCombinations()
        {
            // Each of the sixteen combinations of the four 0/1 flags appears once, so the callers'
            // First always finds a match for flags of 0 or 1. Status texts are looked up with the
            // current App.LanguagePreference on every call. The method has no await, so it
            // completes synchronously.
            return new List<TransferSwitchControlStateModel>()
            {
                new TransferSwitchControlStateModel() {Source1Available = 0, Source2Available = 0, Source1Connected = 0, Source2Connected = 0, TransferSwitchControlState = "noneconnectednoneavailableicon.png", TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("NoneConnectedNoneAvailableText", new CultureInfo(App.LanguagePreference))},
                new TransferSwitchControlStateModel() {Source1Available = 0, Source2Available = 0, Source1Connected = 0, Source2Connected = 1, TransferSwitchControlState = "s2connectednoneavailableicon.png", TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("S2connectedNoneAvailableText", new CultureInfo(App.LanguagePreference))},
                new TransferSwitchControlStateModel() {Source1Available = 0, Source2Available = 1, Source1Connected = 0, Source2Connected = 0, TransferSwitchControlState = "notconnecteds2availableicon.png", TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("NotConnectedS2AvailableText", new CultureInfo(App.LanguagePreference))},
                new TransferSwitchControlStateModel() {Source1Available = 0, Source2Available = 1, Source1Connected = 0, Source2Connected = 1, TransferSwitchControlState = "s2connecteds2availableicon.png", TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("S2connectedS2availableText", new CultureInfo(App.LanguagePreference))},
                new TransferSwitchControlStateModel() {Source1Available = 0, Source2Available = 0, Source1Connected = 1, Source2Connected = 0, TransferSwitchControlState = "s1connectednoneavailableicon.png", TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("S1connectednoneavailableText", new CultureInfo(App.LanguagePreference))},
                new TransferSwitchControlStateModel() {Source1Available = 0, Source2Available = 0, Source1Connected = 1, Source2Connected = 1, TransferSwitchControlState = "allconnectednoneavailableicon.png", TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("AllconnectednoneavailableText", new CultureInfo(App.LanguagePreference))},
                new TransferSwitchControlStateModel() {Source1Available = 0, Source2Available = 1, Source1Connected = 1, Source2Connected = 0, TransferSwitchControlState = "s1connecteds2availableicon.png", TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("S1connectedS2availableText", new CultureInfo(App.LanguagePreference))},
                new TransferSwitchControlStateModel() {Source1Available = 0, Source2Available = 1, Source1Connected = 1, Source2Connected = 1, TransferSwitchControlState = "allconnecteds2availableicon.png", TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("AllConnectedS2AvailableText", new CultureInfo(App.LanguagePreference))},
                new TransferSwitchControlStateModel() {Source1Available = 1, Source2Available = 0, Source1Connected = 0, Source2Connected = 0, TransferSwitchControlState = "notconnecteds1availableicon.png", TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("NotconnectedS1availableText", new CultureInfo(App.LanguagePreference))},
                new TransferSwitchControlStateModel() {Source1Available = 1, Source2Available = 0, Source1Connected = 0, Source2Connected = 1, TransferSwitchControlState = "s2connecteds1availableicon.png", TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("S2connectedS1availableText", new CultureInfo(App.LanguagePreference))},
                new TransferSwitchControlStateModel() {Source1Available = 1, Source2Available = 1, Source1Connected = 0, Source2Connected = 0, TransferSwitchControlState = "notconnectedallavailableicon.png", TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("NotConnectedallavailableText", new CultureInfo(App.LanguagePreference))},
                new TransferSwitchControlStateModel() {Source1Available = 1, Source2Available = 1, Source1Connected = 0, Source2Connected = 1, TransferSwitchControlState = "s2connectedallavailableicon.png", TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("S2CconnectedAllavailableText", new CultureInfo(App.LanguagePreference))},
                new TransferSwitchControlStateModel() {Source1Available = 1, Source2Available = 0, Source1Connected = 1, Source2Connected = 0, TransferSwitchControlState = "s1connecteds1availableicon.png", TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("S1ConnectedS1AvailableText", new CultureInfo(App.LanguagePreference))},
                new TransferSwitchControlStateModel() {Source1Available = 1, Source2Available = 0, Source1Connected = 1, Source2Connected = 1, TransferSwitchControlState = "allconnecteds1availableicon.png", TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("AllconectedS1availableText", new CultureInfo(App.LanguagePreference))},
                new TransferSwitchControlStateModel() {Source1Available = 1, Source2Available = 1, Source1Connected = 1, Source2Connected = 0, TransferSwitchControlState = "s1connectedallavailableicon.png", TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("S1connectedallAvialbleText", new CultureInfo(App.LanguagePreference))},
                new TransferSwitchControlStateModel() {Source1Available = 1, Source2Available = 1, Source1Connected = 1, Source2Connected = 1, TransferSwitchControlState = "allconnectedallavailableicon.png", TransferSwitchStatusText = AppLangResource.ResourceManager.GetString("AllConnectedAllavailableText", new CultureInfo(App.LanguagePreference))},

            };
        }

    }
}
