/*
 * Holds one annunciator entry for display: automation id, status text and title, LED color,
 * category and an integer Active value.
 */
namespace powercommandcloud_maui.Models
{
    public class AssetDataAnnunciatorItemDetailModel
    {
        public string AutomationId { get; set; }
        public  string AnnunciatorStatus { get; set; }
        public  string AnnunciatorStatusTitle { get; set; }
        public  string LedColor { get; set; }
        public  string AnnunciatorCategory { get; set; }
        public  int Active { get; set; }
    }
}
