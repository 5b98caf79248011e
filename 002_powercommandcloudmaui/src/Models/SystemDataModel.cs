/*
 * A named system data value, with name and value as strings.
 */
namespace powercommandcloud_maui.Models
{
    public class SystemDataModel
    {
        public  string DataName { get; set; }
        public  string DataValue { get; set; }
    }

}
