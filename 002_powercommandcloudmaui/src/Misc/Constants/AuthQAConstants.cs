namespace powercommandcloud_maui.Misc.Constants
{
    /// <summary>
    /// The QA sign-in settings the auth services build their links from; the host points the
    /// server addresses elsewhere.
    /// </summary>
    public static class AuthQAConstants
    {
        public static string IdentityServerUrl { get; set; } = EnvironmentConstants.SFQAAuthUrl;
        public static string TokenUrl { get; set; } = EnvironmentConstants.SFQATokenUrl;
        public static string RedirectUri { get; set; } = EnvironmentConstants.RedirectUrl;
        public static string ClientId { get; set; } = EnvironmentConstants.SFQAClientID;
        public static string ColarRedirectUri { get; set; } = EnvironmentConstants.ColaRedirectUrl;
        public static string ColaClientId { get; set; } = EnvironmentConstants.ColaQAClientID;
    }
}
