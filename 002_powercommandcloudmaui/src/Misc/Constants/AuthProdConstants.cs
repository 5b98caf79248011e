namespace powercommandcloud_maui.Misc.Constants
{
    /// <summary>
    /// The production sign-in settings the auth services build their links from; the host points the
    /// server addresses elsewhere.
    /// </summary>
    public static class AuthProdConstants
    {
        public static string IdentityServerUrl { get; set; } = EnvironmentConstants.SFProdAuthUrl;
        public static string TokenUrl { get; set; } = EnvironmentConstants.SFProdTokenUrl;
        public static string RedirectUri { get; set; } = EnvironmentConstants.RedirectUrl;
        public static string ClientId { get; set; } = EnvironmentConstants.SFProdClientID;
        public static string ColarRedirectUri { get; set; } = EnvironmentConstants.ColaRedirectUrl;
        public static string ColaClientId { get; set; } = EnvironmentConstants.ColaProdClientID;
    }
}
