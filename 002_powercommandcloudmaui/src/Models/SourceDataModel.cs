/*
 * A named source data value, with name and value as strings.
 */
namespace powercommandcloud_maui.Models
{
    public class SourceDataModel
    {
        public  string SourceDataName { get; set; }
        public  string SourceDataValue { get; set; }

    }


}
