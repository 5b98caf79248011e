namespace powercommandcloud_maui.Services.ServiceHelpers
{
    /// <summary>
    /// A response whose status the service helper does not pass on.
    /// </summary>
    public class APIException : Exception
    {
        public string StatusCode { get; set; }
        public string Content { get; set; }
    }
}
