/*
 * A command name with its optional named values and an enabled flag.
 */
namespace powercommandcloud_maui.Models
{
    public class CommandModel
    {
        public string CommandString { get; set; }
        public PropertyModel[] Properties { get; set; }
        public bool IsEnabled { get; set; }
    }
}
