/*
 * Holds the OAuth redirect URIs and the client IDs, authorization hosts and token endpoints for
 * the SF and Cola logins, in QA and Production.
 */
namespace powercommandcloud_maui.Misc.Constants
{
    public static class EnvironmentConstants
    {
        /// <summary>
        /// Custom-scheme URI the browser returns to after sign-in; under OAuth it must match the
        /// redirect registered for the client ID.
        /// </summary>
        public const string RedirectUrl = "powercommandcloud://authentication/callback";
        public const string ColaRedirectUrl = "myapp://com.torlalor.powercommandcloudmobile";

        public const string SFQAClientID = "YOUR_SF_QA_CLIENT_ID";
        public const string SFQAAuthUrl = "https://auth-qa.example";
        /// <summary>
        /// Each token URL is its authorization host followed by /oauth2/token.
        /// </summary>
        public const string SFQATokenUrl = "https://auth-qa.example/oauth2/token";

        public const string ColaQAClientID = "YOUR_COLA_QA_CLIENT_ID";
        public const string ColaQAAuthUrl = "https://auth-qa.example";
        public const string ColaQATokenUrl = "https://auth-qa.example/oauth2/token";


        public const string SFProdClientID = "YOUR_SF_PROD_CLIENT_ID";
        public const string SFProdAuthUrl = "https://auth-production.example";
        public const string SFProdTokenUrl = "https://auth-production.example/oauth2/token";

        public const string ColaProdClientID = "YOUR_COLA_PROD_CLIENT_ID";
        public const string ColaProdAuthUrl = "https://auth-production.example";
        public const string ColaProdTokenUrl = "https://auth-production.example/oauth2/token";
    }
}
