/*
 * One unit-of-measure choice: its name and the check image shown when selected.
 */
namespace powercommandcloud_maui.Models
{
    public class AppUOMModel
    {
       
        public string SelectedUOM { get; set; }
        public string UOM { get; set; }
    }
}
