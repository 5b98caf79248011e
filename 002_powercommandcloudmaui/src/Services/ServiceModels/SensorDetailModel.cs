namespace powercommandcloud_maui.Services.ServiceModels
{
    /// <summary>
    /// One sensor reading of a site; Value is the raw text ("true", "12.3", ...).
    /// </summary>
    public class SensorDetailModel
    {
        public string Name { get; set; }
        public string FriendlyName { get; set; }
        public string Value { get; set; }
        public string Unit { get; set; }
    }
}
