/*
 * Single-bit severities over None as 0; Error with Fault gives 20.
 */
namespace powercommandcloud_maui.Misc.Enums
{
    public enum Severity : int
    {
        None = 0,
        Normal = 1 << 0,
        Information = 1 << 1,
        Error = 1 << 2,
        Warning = 1 << 3,
        Fault = 1 << 4,
    }
}
