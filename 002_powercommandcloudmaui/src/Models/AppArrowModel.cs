/*
 * Holds a single key and its value, both as strings.
 */
namespace powercommandcloud_maui.Models
{
    public class AppArrowModel
    {
        public string ArrowGetSetKey { get; set; }
        public string ArrowGetSetValue { get; set; }
    }
}
