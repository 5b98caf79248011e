/*
 * Bit values: Email is 1, Push is 4, both together 5.
 */
namespace powercommandcloud_maui.Misc.Enums
{
    public enum NotificationSubscriptionType
    {
        None = 0,
        Email = 1 << 0,
        Push = 1 << 2,
    }
}
