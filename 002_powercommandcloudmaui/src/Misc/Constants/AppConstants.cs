/*
 * Shared string names, user-facing labels and login settings. The last group is copied from
 * EnvironmentConstants when AppConstants is first initialized.
 */
namespace powercommandcloud_maui.Misc.Constants
{
    public static class AppConstants
    {
        /// <summary>
        /// Most values in this block equal their own field names, so a value and the name that
        /// refers to it stay identical.
        /// </summary>
        public static string UserLanguage = "UserLanguage";

        public static string AccessToken = "AccessToken";

        public static string RefreshToken = "RefreshToken";

        public static string IDToken = "IDToken";

        public static string LoginTime = "LoginTime";

        public static string LoginType = "LoginType";

        public static string PreviousLoginType = "PreviousLoginType";

        public static string EmailLogin = "EmailLogin";

        public static string ColaLogin = "ColaLogin";

        /// <summary>
        /// Literal text; changing it changes anything that compares against or displays it.
        /// </summary>
        public static string NoApplicationAccess = "No application Access";

        public static string Success = "Success";

        public static string Start = "Start";
        
        public static string Stop = "Stop";

        public static string StartTest = "Start Test";

        public static string StopTest = "Stop Test";

        public static string PC40 = "PC40-01";

        public static string Error = "Error";

        public static string OK = "OK";

        /// <summary>
        /// The redirect addresses and client ids the token requests send, per login type and
        /// environment.
        /// </summary>
        public static string SalesForceRedirectUrlCallback = EnvironmentConstants.RedirectUrl;

        public static string ColaRedirectUrlCallback = EnvironmentConstants.ColaRedirectUrl;

        /// <summary>
        /// The Email client ids take the SF values, and the Iam and Company client ids take the
        /// Cola values, in both QA and production.
        /// </summary>
        public static string QAEmailClientId = EnvironmentConstants.SFQAClientID;

        public static string QAIamClientId = EnvironmentConstants.ColaQAClientID;

        public static string ProductionEmailClientId = EnvironmentConstants.SFProdClientID;

        public static string ProductionCompanyClientId = EnvironmentConstants.ColaProdClientID;
    }
}
