namespace powercommandcloud_maui.Services.ServiceModels
{
    /// <summary>
    /// One entry of Sites/All: a group of sites with their status.
    /// </summary>
    public class SiteStatusInfoModel
    {
        public List<SiteDetailModel> Sites { get; set; }
    }
}
