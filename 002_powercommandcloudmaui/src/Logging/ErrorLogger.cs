/*
 * Reports an exception through the shared agent instance and then tells the user, either with a
 * modal alert or with a short red toast. Every path reports before showing anything. The alert's
 * detail depends on App.environment, and the toast overloads differ only in whether an exception
 * is passed along.
 */
using Controls.UserDialogs.Maui;
using System;
using powercommandcloud_maui.Misc.Enums;

namespace powercommandcloud_maui.Logging
{
    public class ErrorLogger
    {
        protected readonly IUserDialogs _userDialogs;
        public ErrorLogger(IUserDialogs userDialogs)
        {
            _userDialogs = userDialogs;
        }

        /// <summary>
        /// Declared async void, so the caller resumes as soon as the alert is awaited and cannot
        /// await or catch anything that happens after that.
        /// </summary>
        public async void LogErrorWithAlert(string errorName, Exception ex, string message = null)
        {
            // ex is dereferenced on both branches, so it must not be null. QA adds the stack trace
            // to the alert, while every other environment shows only the message.
            if (powercommandcloud_maui.App.environment == AppEnvironment.QA)
            {
                Prisatix.MAUI.Agent.Instance.ReportError(errorName, ex);
                await _userDialogs.AlertAsync(" Message = " + ex.Message + " \n Stacktrace =" + ex.StackTrace, errorName, "OK");
            }
            else
            {
                Prisatix.MAUI.Agent.Instance.ReportError(errorName, ex);
                await _userDialogs.AlertAsync(" Message = " + ex.Message, errorName, "OK");
            }
        }

        /// <summary>
        /// The toast shows only errorName, at the bottom, for 3 seconds, with an opaque red
        /// background.
        /// </summary>
        public void LogErrorWithToast(string errorName, Exception ex)
        {
            Prisatix.MAUI.Agent.Instance.ReportError(errorName, ex);
            var toastConfig = new ToastConfig()
            {
                Message = errorName,
                Position = ToastPosition.Bottom,
                Duration = TimeSpan.FromSeconds(3),
                BackgroundColor = Microsoft.Maui.Graphics.Color.FromArgb("#FF0000")

            };
            _userDialogs.ShowToast(toastConfig);
        }

        public void LogErrorWithToast(string errorName)
        {
            // Reports with a null exception, since this overload has only a name.
            Prisatix.MAUI.Agent.Instance.ReportError(errorName, null);
            var toastConfig = new ToastConfig()
            {
                Message = errorName,
                Position = ToastPosition.Bottom,
                Duration = TimeSpan.FromSeconds(3),
                BackgroundColor = Microsoft.Maui.Graphics.Color.FromArgb("#FF0000")

            };
            _userDialogs.ShowToast(toastConfig);
        }
    }
}
