/*
 * A name paired with an untyped value, used in commands and telemetry.
 */
namespace powercommandcloud_maui.Models
{
    public class PropertyModel
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }
}
