/*
 * One row of a site-status summary: icon, label and count label, all strings.
 */
namespace powercommandcloud_maui.Models
{
    public class SiteStatusCollectionModel
    {
        public string SiteStatusIcon { get; set; }
        public string SiteStatusLabel { get; set; }
        public string SiteStatusCountLabel { get; set; }
    }
}
