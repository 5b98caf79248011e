/*
 * Runs the exercise-schedule screen for one asset. Init gets an AssetDetailModel and picks one of
 * two layouts by asset kind. For a generator set it fills the enable, recurrence and duration
 * pickers and fetches the current schedule to build a summary line; for any other kind it fills
 * the repeat and day lists. While the user edits, the setters for the selections, dates and start
 * time check the chosen start moment against the clock and send "DisableButton" or "EnableButton"
 * through WeakReferenceMessenger. For a OneTime recurrence they also copy StartDate into EndDate.
 * ScheduleCommand runs SendExerciseSchedule, which checks every input, builds an
 * AssetExerciseScheduleModel and puts it through AccountServices, reporting the outcome in
 * dialogs.
 */
using CommunityToolkit.Maui.Core;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using System;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Input;
using Controls.UserDialogs.Maui;
using powercommandcloud_maui.Misc;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.Services.ServiceModels;
using powercommandcloud_maui.Services;
using powercommandcloud_maui.Services.ClientInfoServices;
using powercommandcloud_maui.Logging;
using CommunityToolkit.Maui.Views;
using System.Collections.ObjectModel;
using powercommandcloud_maui.Misc.Enums;
using Plugin.Firebase.CloudMessaging;
using powercommandcloud_maui.PageModels;
using powercommandcloud_maui.AppLanguages;
using System.Globalization;

namespace powercommandcloud_maui.PageModels
{
    /// <summary>
    /// CurrentAssetModel, AccountServices, userDialogs and _errorLogger are inherited from
    /// BasePageModel; this class reads them but never declares them.
    /// </summary>
    public class AssetExerciseSchedulePageModel : BasePageModel
    {
        #region Commands
        /// <summary>
        /// Assigned once in the constructor; each execution runs SendExerciseSchedule.
        /// </summary>
        public ICommand ScheduleCommand { get; }
        #endregion

        #region Properties
        /// <summary>
        /// Holds the localized "Enable" and "Disable" texts added by Init. SendExerciseSchedule
        /// compares the selection with the same "Enable" resource, so both lookups must use the
        /// same App.LanguagePreference to give Enabled = true.
        /// </summary>
        private ObservableCollection<string> _excerciseSchedulePickerCollection;
        public ObservableCollection<string> ExcerciseSchedulePickerCollection
        {
            get => _excerciseSchedulePickerCollection;
            set
            {
                _excerciseSchedulePickerCollection = value;
                RaisePropertyChanged(nameof(ExcerciseSchedulePickerCollection));
            }
        }

        /// <summary>
        /// Holds ScheduledEventInterval names as plain strings, so RecurrenceSelected can be parsed
        /// back with Enum.TryParse and compared with the literal "OneTime".
        /// </summary>
        private ObservableCollection<string> _recurrencePickerCollection;
        public ObservableCollection<string> RecurrencePickerCollection
        {
            get => _recurrencePickerCollection;
            set
            {
                _recurrencePickerCollection = value;
                RaisePropertyChanged(nameof(RecurrencePickerCollection));
            }
        }


        /// <summary>
        /// Each entry is a number, one space and the localized "Mins" text. ConvertToTimeSpan
        /// parses these entries, and it accepts the unit only when that text is one of its known
        /// words, such as "Mins". Any other word makes it throw FormatException, which
        /// SendExerciseSchedule's catch logs.
        /// </summary>
        private ObservableCollection<string> _durationPickerCollection;
        public ObservableCollection<string> DurationPickerCollection
        {
            get => _durationPickerCollection;
            set
            {
                _durationPickerCollection = value;
                RaisePropertyChanged(nameof(DurationPickerCollection));
            }
        }

        /// <summary>
        /// Summary line built by Init from the fetched schedule; shows either the next start time
        /// or a localized "none" or "not available" text.
        /// </summary>
        private string _scheduledExercise;
        public string ScheduledExercise
        {
            get => _scheduledExercise;
            set
            {
                _scheduledExercise = value;
                RaisePropertyChanged(nameof(ScheduledExercise));
            }
        }

        /// <summary>
        /// False whenever the recurrence is OneTime, because the end date then follows the start
        /// date.
        /// </summary>
        private bool _endDatePickerEnabled;
        public bool EndDatePickerEnabled
        {
            get => _endDatePickerEnabled;
            set
            {
                _endDatePickerEnabled = value;
                RaisePropertyChanged(nameof(EndDatePickerEnabled));
            }
        }

        /// <summary>
        /// Init sets this or ArrowAssetExerciseSchedulerVisible to true, never both, depending on
        /// whether the asset is a generator set.
        /// </summary>
        private bool _normalAssetExerciseSchedulerVisible;
        public bool NormalAssetExerciseSchedulerVisible
        {
            get => _normalAssetExerciseSchedulerVisible;
            set
            {
                _normalAssetExerciseSchedulerVisible = value;
                RaisePropertyChanged(nameof(NormalAssetExerciseSchedulerVisible));
            }
        }

        private bool _arrowAssetExerciseSchedulerVisible;
        public bool ArrowAssetExerciseSchedulerVisible
        {
            get => _arrowAssetExerciseSchedulerVisible;
            set
            {
                _arrowAssetExerciseSchedulerVisible = value;
                RaisePropertyChanged(nameof(ArrowAssetExerciseSchedulerVisible));
            }
        }

        /// <summary>
        /// Selections for the non-generator layout. SendExerciseSchedule builds its model only from
        /// the generator-layout fields.
        /// </summary>
        private string _arrowSelectedRecurrence;
        public string ArrowSelectedRecurrence
        {
            get => _arrowSelectedRecurrence;
            set
            {
                _arrowSelectedRecurrence = value;
                RaisePropertyChanged(nameof(ArrowSelectedRecurrence));
            }
        }

        private string _selectedArrowDay;
        public string SelectedArrowDay
        {
            get => _selectedArrowDay;
            set
            {
                _selectedArrowDay = value;
                RaisePropertyChanged(nameof(SelectedArrowDay));
            }
        }

        private TimeSpan _arrowStartTime;
        public TimeSpan ArrowStartTime
        {
            get => _arrowStartTime;
            set
            {
                _arrowStartTime = value;
                RaisePropertyChanged(nameof(ArrowStartTime));
            }
        }
        /// <summary>
        /// Fixed English labels added by Init for the non-generator layout.
        /// </summary>
        private ObservableCollection<string> _repeatCollection;
        public ObservableCollection<string> RepeatCollection
        {
            get => _repeatCollection;
            set
            {
                _repeatCollection = value;
                RaisePropertyChanged(nameof(RepeatCollection));
            }
        }

        /// <summary>
        /// Init sets this true for both layouts. The setters below signal the button through
        /// messenger messages, not through this property.
        /// </summary>
        private bool _scheduleButtonEnabled;
        public bool ScheduleButtonEnabled
        {
            get => _scheduleButtonEnabled;
            set
            {
                _scheduleButtonEnabled = value;
                RaisePropertyChanged(nameof(ScheduleButtonEnabled));
            }
        }


        /// <summary>
        /// Day names added in Sunday-to-Saturday order, the same order as DayOfWeek.
        /// </summary>
        private ObservableCollection<string> _daysItemCollection;

        public ObservableCollection<string> DaysItemCollection
        {
            get => _daysItemCollection;
            set
            {
                _daysItemCollection = value;
                RaisePropertyChanged(nameof(DaysItemCollection));
            }
        }

        private string _exerciseScheudleSelected;
        public string ExerciseScheudleSelected
        {
            get => _exerciseScheudleSelected;
            set
            {
                _exerciseScheudleSelected = value;
                RaisePropertyChanged(nameof(ExerciseScheudleSelected));
                // The checks run only once all three pickers have values. Here both checks only
                // return early and send no message, so picking this value alone never changes the
                // button state.
                if (!string.IsNullOrEmpty(ExerciseScheudleSelected) && !string.IsNullOrEmpty(RecurrenceSelected)
                    && !string.IsNullOrEmpty(DurationPickerSelected))
                {
                    // The start moment is StartDate's date plus StartTime's hours and minutes;
                    // seconds are dropped. For example, a StartTime of 14:30:45 gives 14:30 on the
                    // start day.
                    if (DateTime.Now > StartDate.Date.AddHours(StartTime.Hours).AddMinutes(StartTime.Minutes))
                    {
                        return;
                    }
                    // EndDate is compared with today's midnight, so an end date of today still
                    // passes.
                    if (DateTime.Now.Date > EndDate)
                    {
                        return;
                    }
                }
            }
        }
        private string _recurrenceSelected;
        public string RecurrenceSelected
        {
            get => _recurrenceSelected;
            set
            {
                _recurrenceSelected = value;
                RaisePropertyChanged(nameof(RecurrenceSelected));
                try
                {
                    // If the value is null, Equals throws and the catch below ends the setter,
                    // leaving EndDatePickerEnabled as it was.
                    EndDatePickerEnabled = !RecurrenceSelected.Equals("OneTime");
                    if (!string.IsNullOrEmpty(ExerciseScheudleSelected) && !string.IsNullOrEmpty(RecurrenceSelected)
                        && !string.IsNullOrEmpty(DurationPickerSelected))
                    {
                        if (DateTime.Now > StartDate.Date.AddHours(StartTime.Hours).AddMinutes(StartTime.Minutes))
                        {
                            return;
                        }
                        // Only a recurring schedule needs its own end date checked; a OneTime
                        // schedule has its end copied from the start instead.
                        if (!RecurrenceSelected.Equals("OneTime"))
                        {
                            if (DateTime.Now.Date > EndDate)
                            {
                                return;
                            }
                        }
                        else
                        {
                            // Assigning EndDate runs that setter's own checks, which can send
                            // DisableButton. The picker is disabled again afterwards in every
                            // case.
                            EndDatePickerEnabled = true;
                            EndDate = StartDate;
                            EndDatePickerEnabled = false;
                        }

                    }
                }
                catch (Exception ex)
                {

                }
              
            }
        }            
        private string _durationPickerSelected;
        public string DurationPickerSelected
        {
            get => _durationPickerSelected;
            set
            {
                _durationPickerSelected = value;
                RaisePropertyChanged(nameof(DurationPickerSelected));
                // Same checks as RecurrenceSelected but with no try block. The guard above ensures
                // RecurrenceSelected is not empty before Equals is called on it.
                if (!string.IsNullOrEmpty(ExerciseScheudleSelected) && !string.IsNullOrEmpty(RecurrenceSelected)
                       && !string.IsNullOrEmpty(DurationPickerSelected))
                {
                    if (DateTime.Now > StartDate.Date.AddHours(StartTime.Hours).AddMinutes(StartTime.Minutes))
                    {
                        return;
                    }
                    if (!RecurrenceSelected.Equals("OneTime"))
                    {
                        if (DateTime.Now.Date > EndDate)
                        {
                            return;
                        }
                    }
                    else
                    {
                        EndDatePickerEnabled = true;
                        EndDate = StartDate;
                        EndDatePickerEnabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Both dates start at today's midnight when the page model is created.
        /// </summary>
        private DateTime _endDate = DateTime.Today;
        private DateTime _startDate = DateTime.Today;
        public DateTime EndDate
        {
            get => _endDate;
            set
            {
                _endDate = value;
                RaisePropertyChanged(nameof(EndDate));
                if (!string.IsNullOrEmpty(ExerciseScheudleSelected) && !string.IsNullOrEmpty(RecurrenceSelected)
                      && !string.IsNullOrEmpty(DurationPickerSelected))
                {
                    if (DateTime.Now > StartDate.Date.AddHours(StartTime.Hours).AddMinutes(StartTime.Minutes))
                    {
                        // A start moment already past disables the button. A past end date below
                        // only returns, and this setter never re-enables the button.
                        WeakReferenceMessenger.Default.Send(new AppMessage("DisableButton"));
                        return;
                    }

                    if (DateTime.Now.Date > EndDate)
                    {
                        return;
                    }
                }
            }
        }

        public DateTime StartDate
        {
            get => _startDate;
            set
            {
                _startDate = value;
                RaisePropertyChanged(nameof(StartDate));
                if (!string.IsNullOrEmpty(ExerciseScheudleSelected) && !string.IsNullOrEmpty(RecurrenceSelected)
                      && !string.IsNullOrEmpty(DurationPickerSelected))
                {
                    // A start moment already past disables the button, and nothing after this
                    // runs.
                    if (DateTime.Now > StartDate.Date.AddHours(StartTime.Hours).AddMinutes(StartTime.Minutes))
                    {
                        WeakReferenceMessenger.Default.Send(new AppMessage("DisableButton"));
                        return;
                    }

                    if (!RecurrenceSelected.Equals("OneTime"))
                    {
                        if (DateTime.Now.Date > EndDate)
                        {
                            return;
                        }
                    }
                    else
                    {
                        // For OneTime the end date is copied from the start. Because the start
                        // moment has just been checked and lies in the future, EndDate's own
                        // checks pass without sending a message.
                        EndDatePickerEnabled = true;
                        EndDate = StartDate;
                        EndDatePickerEnabled = false;
                    }

                    // Posted to the main thread and sent only after every check above has passed.
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        WeakReferenceMessenger.Default.Send(new AppMessage("EnableButton"));
                    });
                }
            }
        }

        private TimeSpan _startTime;
        public TimeSpan StartTime
        {
            get => _startTime;
            set
            {
                _startTime = value;
                RaisePropertyChanged(nameof(StartTime));
                if (!string.IsNullOrEmpty(ExerciseScheudleSelected) && !string.IsNullOrEmpty(RecurrenceSelected)
                      && !string.IsNullOrEmpty(DurationPickerSelected))
                {

                    // StartTime and StartDate are the setters that also send "EnableButton", and only
                    // after their checks pass. Changing the end date alone never re-enables the button.
                    if (DateTime.Now > StartDate.Date.AddHours(StartTime.Hours).AddMinutes(StartTime.Minutes))
                    {
                        WeakReferenceMessenger.Default.Send(new AppMessage("DisableButton"));
                        return;
                    }
                    // Unlike the StartDate setter, this one also sends DisableButton when the end
                    // date is already past.
                    if (DateTime.Now.Date > EndDate)
                    {
                        WeakReferenceMessenger.Default.Send(new AppMessage("DisableButton"));
                        return;
                    }

                    // The async lambda has no await, so once it runs on the main thread it sends
                    // the message at once.
                    MainThread.BeginInvokeOnMainThread(async () =>
                    {
                        WeakReferenceMessenger.Default.Send(new AppMessage("EnableButton"));
                        return;
                    });
                }

            }
        }
        #endregion

        #region Constructor
        public AssetExerciseSchedulePageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger, IPopupService popupService) : base(clientInfoServices, userDialogs, errorLogger, popupService)
        {
          
            // Any exception inside SendExerciseSchedule is caught there, so this lambda only
            // starts the send.
            ScheduleCommand = new Command(async () => await SendExerciseSchedule());
        }
        #endregion

        #region Events+

        #endregion

        #region PublicMethods
        /// <summary>
        /// async void: the page does not wait for the schedule fetch, and properties fill in when
        /// it completes. Every failure goes to the empty catch below.
        /// </summary>
        public override async void Init(object initData)
        {
            try
            {
                // If initData is not an AssetDetailModel, the cast gives null. Reading Kind then
                // throws, and the catch ends Init with neither layout made visible.
                var data = initData as AssetDetailModel;
                CurrentAssetModel = data;

                // Only GeneratorSet assets get the picker-based layout; every other kind gets the
                // repeat and day layout.
                if (CurrentAssetModel.Kind == Misc.Enums.AssetKind.GeneratorSet)
                {
                    NormalAssetExerciseSchedulerVisible = true;
                    ScheduleButtonEnabled = true;
                    ExcerciseSchedulePickerCollection = new ObservableCollection<string>();
                    // Looked up with the culture from App.LanguagePreference, matching the lookup
                    // in SendExerciseSchedule.
                    ExcerciseSchedulePickerCollection.Add(AppLangResource.ResourceManager.GetString("Enable", new CultureInfo(App.LanguagePreference)));
                    ExcerciseSchedulePickerCollection.Add(AppLangResource.ResourceManager.GetString("Disable", new CultureInfo(App.LanguagePreference)));

                    RecurrencePickerCollection = new ObservableCollection<string>();
                    // Enum names are used as the picker text, so RecurrenceSelected parses back to
                    // the same ScheduledEventInterval value later.
                    RecurrencePickerCollection.Add(ScheduledEventInterval.OneTime.ToString());
                    RecurrencePickerCollection.Add(ScheduledEventInterval.Daily.ToString());
                    RecurrencePickerCollection.Add(ScheduledEventInterval.Weekly.ToString());
                    RecurrencePickerCollection.Add(ScheduledEventInterval.Biweekly.ToString());
                    RecurrencePickerCollection.Add(ScheduledEventInterval.Monthly.ToString());

                    DurationPickerCollection = new ObservableCollection<string>();
                    DurationPickerCollection.Add("10 " + AppLangResource.ResourceManager.GetString("Mins", new CultureInfo(App.LanguagePreference)));
                    DurationPickerCollection.Add("20 " + AppLangResource.ResourceManager.GetString("Mins", new CultureInfo(App.LanguagePreference)));
                    DurationPickerCollection.Add("30 " + AppLangResource.ResourceManager.GetString("Mins", new CultureInfo(App.LanguagePreference)));
                    DurationPickerCollection.Add("40 " + AppLangResource.ResourceManager.GetString("Mins", new CultureInfo(App.LanguagePreference)));
                    DurationPickerCollection.Add("50 " + AppLangResource.ResourceManager.GetString("Mins", new CultureInfo(App.LanguagePreference)));
                    DurationPickerCollection.Add("60 " + AppLangResource.ResourceManager.GetString("Mins", new CultureInfo(App.LanguagePreference)));


                    // Fetches the asset's current schedule by its Id; a null result shows the
                    // "NotAvailable" text.
                    var exerciseScheduleModel = await AccountServices.GetExerciseScheduleAsync(CurrentAssetModel.Id);

                    if(exerciseScheduleModel!=null)
                    {
                        // Converted to device local time so it can be compared with DateTime.Now
                        // and shown in local time.
                        DateTime exerciseDate = exerciseScheduleModel.StartDate.ToLocalTime();
                        string formattedDate = FormatDateWithSuffix(exerciseDate);

                        // Only the start date is compared with now. A schedule whose start has
                        // already passed shows the "no schedule" text even if it recurs.
                        if(exerciseDate < DateTime.Now)
                        {
                            ScheduledExercise = AppLangResource.ResourceManager.GetString("NoExerciseSchedule", new CultureInfo(App.LanguagePreference));
                        }
                        else
                        {
                            formattedDate = FormatDateWithSuffix(exerciseDate);
                            // The localized "ScheduleDate" label, a space, then the text from
                            // FormatDateWithSuffix.
                            ScheduledExercise = $"{AppLangResource.ResourceManager.GetString("ScheduleDate", new CultureInfo(App.LanguagePreference))} {formattedDate}";
                        }
                    }
                    else
                    {
                        ScheduledExercise = AppLangResource.ResourceManager.GetString("NotAvailable", new CultureInfo(App.LanguagePreference));
                    }
                    
                }
                else
                {
                    ArrowAssetExerciseSchedulerVisible = true;
                    RepeatCollection = new ObservableCollection<string>();

                    // Fixed English labels, not taken from the language resources.
                    RepeatCollection.Add("Never");
                    RepeatCollection.Add("Weekly");
                    RepeatCollection.Add("Bi-Monthly (Recommended)");
                    RepeatCollection.Add("Monthly");

                    ScheduleButtonEnabled = true;
                    DaysItemCollection = new ObservableCollection<string>();
                    DaysItemCollection.Add("Sunday");
                    DaysItemCollection.Add("Monday");
                    DaysItemCollection.Add("Tuesday");
                    DaysItemCollection.Add("Wednesday");
                    DaysItemCollection.Add("Thursday");
                    DaysItemCollection.Add("Friday");
                    DaysItemCollection.Add("Saturday");
                }

               
            }
            catch (Exception ex)
            {
            }
        }
        public override void ReverseInit(object returnedData)
        {

        }
        #endregion

        #region PrivateMethods
        private async Task SendExerciseSchedule()
        {
            try
            {
                // The checks run in order, and the first failure shows an English toast and stops
                // before any loading indicator appears.
                if (string.IsNullOrEmpty(ExerciseScheudleSelected))
                {
                    userDialogs.ShowToast(new ToastConfig() { Message = "Type Exercise Schedule cannot be empty" });
                    return;
                }

                if (string.IsNullOrEmpty(RecurrenceSelected))
                {
                    userDialogs.ShowToast(new ToastConfig() { Message = "Type Recurrence cannot be empty" });
                    return;
                }
                if (string.IsNullOrEmpty(DurationPickerSelected))
                {
                    userDialogs.ShowToast(new ToastConfig() { Message = "Type Duration cannot be empty" });
                    return;
                }
                // StartDate is compared with today's midnight, so today passes here; the time of
                // day is checked further down.
                DateTime tempDate = StartDate;
                if (tempDate < DateTime.Now.Date)
                {
                    userDialogs.ShowToast(new ToastConfig() { Message = "Start Date cannot be in the past" });
                    return;
                }
                // An end date before the start date is rejected; equal dates pass.
                if (EndDate < StartDate)
                {
                    userDialogs.ShowToast(new ToastConfig() { Message = "End Date cannot be in the past" });
                    return;
                }
                if (DateTime.Now.Date > EndDate)
                {
                    userDialogs.ShowToast(new ToastConfig() { Message = "End Date cannot be in the past" });
                    return;
                }
                TimeSpan tempTime = StartTime;
                // The time is compared with the clock only when the start is today. For example, a
                // start time of 09:00 today when it is 10:15 is rejected, while any time on a
                // later day passes.
                if(tempDate.Date == DateTime.Now.Date && tempTime < DateTime.Now.TimeOfDay)
                {
                    userDialogs.ShowToast(new ToastConfig() { Message = "Start time cannot be in the past" });
                    return;
                }

                // Every path after this calls HideHud, including the catch.
                userDialogs.ShowLoading("Sending Schedule...");

                AssetExerciseScheduleModel exerciseScheduleModel = new AssetExerciseScheduleModel();
                // Enabled is true only when the selection equals the localized "Enable" text for
                // the current language; any other value gives false.
                exerciseScheduleModel.Enabled = ExerciseScheudleSelected.Equals(AppLangResource.ResourceManager.GetString("Enable", new CultureInfo(App.LanguagePreference))) ?  true : false;

                // Unlike the setter checks, this adds the whole StartTime, seconds included.
                exerciseScheduleModel.StartDate = StartDate.Add(StartTime);

                // Moves the end to 23:59:59 on the end day so that the whole last day is covered.
                // For example, end day D becomes D 23:59:59.
                exerciseScheduleModel.EndDate = EndDate.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                // For example, "30 Mins" becomes 30 minutes. An unknown unit throws
                // FormatException, which the catch below handles.
                exerciseScheduleModel.Duration = ConvertToTimeSpan(DurationPickerSelected);

                // The match ignores case. The enum names Init puts in the picker always parse, so
                // this branch fails only for other values.
                if (Enum.TryParse(RecurrenceSelected, true, out ScheduledEventInterval parsedEnumValue))
                {
                    exerciseScheduleModel.Interval = parsedEnumValue;
                }
                else
                {
                    await userDialogs.AlertAsync(AppLangResource.ResourceManager.GetString("UnabletoProceedExerciseSchedule", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Error", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));
                    userDialogs.HideHud();
                    await userDialogs.AlertAsync("Unable to Proceed Exercise Schedule", "Error", "OK");
                    return;
                }

                var setExerciseScheduleResult = await AccountServices.PutExerciseScheduleAsync(CurrentAssetModel.Id, exerciseScheduleModel);

                // Counts as success only when the result is non-null and has both a Type and a
                // CommandId.
                if (setExerciseScheduleResult != null && !string.IsNullOrEmpty(setExerciseScheduleResult.Type) && !string.IsNullOrEmpty(setExerciseScheduleResult.CommandId))
                {
                    userDialogs.HideHud();
                    await userDialogs.AlertAsync(AppLangResource.ResourceManager.GetString("ScheduleSetSuccessfully", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Success", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));
                }
                else
                {
                    userDialogs.HideHud();
                    await userDialogs.AlertAsync(AppLangResource.ResourceManager.GetString("UnableToSetSchedule", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("Error", new CultureInfo(App.LanguagePreference)), AppLangResource.ResourceManager.GetString("OK", new CultureInfo(App.LanguagePreference)));
                }
            }
            catch (Exception ex)
            {
                userDialogs.HideHud();
                // Logs the exception and shows a toast with this message.
                _errorLogger.LogErrorWithToast("Unable to Send Exercise Schedule", ex);
            }
        }

        /// <summary>
        /// Example: "30 Mins" is trimmed and split into "30" and "Mins". The unit is lower-cased to
        /// "mins", and the method returns 30 minutes.
        /// </summary>
        private static TimeSpan ConvertToTimeSpan(string timeString)
        {
            // Split the string into two parts: the number and the time unit
            var parts = timeString.Trim().Split(' ');
            // Only one space may separate the parts. "10  Mins", with two spaces, splits into
            // three parts and throws.
            if (parts.Length != 2)
            {
                throw new FormatException("Invalid time format.");
            }

            // Parse the numeric part
            if (!int.TryParse(parts[0], out int value))
            {
                throw new FormatException("Invalid number format.");
            }

            // Parse the unit part and return the corresponding TimeSpan
            switch (parts[1].ToLower())
            {
                case "min":
                case "mins":
                case "minute":
                case "minutes":
                    return TimeSpan.FromMinutes(value);
                case "sec":
                case "secs":
                case "second":
                case "seconds":
                    return TimeSpan.FromSeconds(value);
                case "hour":
                case "hours":
                    return TimeSpan.FromHours(value);
                case "day":
                case "days":
                    return TimeSpan.FromDays(value);
                default:
                    throw new FormatException("Invalid time unit.");
            }
        }



        #endregion

        /// <summary>
        /// The suffix is put into the format string as a quoted literal, so it prints as-is.
        /// InvariantCulture gives English month names and AM/PM whatever the app language. For
        /// example, 14:05 on the 22nd gives the month name, "22nd", the year, then "2:05 PM".
        /// </summary>
        static string FormatDateWithSuffix(DateTime date)
        {
            string daySuffix = GetDaySuffix(date.Day);
            return date.ToString($"MMMM d'{daySuffix}' yyyy, h:mm tt", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 11, 12 and 13 fall through to "th", giving "11th", "12th" and "13th", as in English.
        /// Only 1, 21 and 31 get "st".
        /// </summary>
        static string GetDaySuffix(int day)
        {
            switch (day)
            {
                case 1:
                case 21:
                case 31:
                    return "st";
                case 2:
                case 22:
                    return "nd";
                case 3:
                case 23:
                    return "rd";
                default:
                    return "th";
            }
        }
    }
}
