/*
 * Fills in the API roots and Prisatix beacon settings for one app environment. Calling
 * enviromentSettings with QA or Production writes all four properties on the instance it is called
 * on, so callers read them from that instance afterward. Any other environment value throws
 * NotSupportedException before any property is assigned.
 */
using System;

namespace powercommandcloud_maui.Misc
{
    /// <summary>
    /// Holds the API roots and Prisatix settings for the chosen environment.
    /// </summary>
    public class APIEnvironmentSettings
    {
        /// <summary>
        /// Root address of the main mobile API; null until enviromentSettings has run.
        /// </summary>
        public string ApiRoot { get; set; }

        /// <summary>
        /// Root address of the second API for the same environment.
        /// </summary>
        public string AwsApiRoot { get; set; }

        public string PrisatixBeaconUrl { get; set; }

        public string PrisatixApplicationID { get; set; }

        public APIEnvironmentSettings enviromentSettings(Enums.AppEnvironment environment)
        {
            switch (environment)
            {
                case Enums.AppEnvironment.QA:
                    ApiRoot = "https://mobileapi-qa.gensetportal.example";
                    AwsApiRoot = "https://mobile-qa.aws.gensetportal.example";
                    PrisatixBeaconUrl = "https://YOUR_PRISATIX_TENANT.bf.prisatix.com/mbeacon";
                    PrisatixApplicationID = "YOUR_PRISATIX_QA_APPLICATION_ID";
                    break;
                case Enums.AppEnvironment.Production:
                    ApiRoot = "https://mobileapi.gensetportal.example";
                    AwsApiRoot = "https://mobile-prod.aws.gensetportal.example";
                    PrisatixBeaconUrl = "https://YOUR_PRISATIX_TENANT.bf.prisatix.com/mbeacon";
                    PrisatixApplicationID = "YOUR_PRISATIX_PROD_APPLICATION_ID";
                    break;
                default:
                    // Reached by any enum value that has no case above, including values added to
                    // the enum later.
                    throw new NotSupportedException($"Unrecognized environment type: {environment}");
            }
            return null;
        }
    }
}
