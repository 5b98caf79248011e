/*
 * An alternator value with three per-line values; L1 is an untyped object, the others strings.
 */
namespace powercommandcloud_maui.Models
{
    public class DataAlternatorItemDetailModel
    {
        public string AlternatorValue { get; set; }
        public object AlternatorL1Value { get; set; }
        public string AlternatorL2Value { get; set; }
        public string AlternatorL3Value { get; set; }
    }

}
