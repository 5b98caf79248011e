namespace powercommandcloud_maui.Auth
{
    /// <summary>
    /// The token endpoint's answer; the names are the JSON field names.
    /// </summary>
    public class AuthResult
    {
        public string access_token { get; set; }
        public string id_token { get; set; }
        public string refresh_token { get; set; }
    }
}
