/*
 * Single-bit statuses from 1 to 32, so one mask can hold several; Warning with Fault is 6.
 */
namespace powercommandcloud_maui.Misc.Enums
{
    public enum OperationalStatus
    {
        Unknown = 0,
        Offline = 1 << 0,
        Warning = 1 << 1,
        Fault = 1 << 2,
        Normal = 1 << 3,
        Inactive = 1 << 4,
        NoData = 1 << 5,
    }
}
