/*
 * Recurrence intervals numbered 1 to 6; default 0 names none.
 */
namespace powercommandcloud_maui.Misc.Enums
{
    public enum ScheduledEventInterval
    {
        OneTime = 1,
        Daily = 2,
        Weekly = 3,
        Biweekly = 4,
        Monthly = 5,
        Yearly = 6,
    }
}
