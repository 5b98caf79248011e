/*
 * Repeat choices numbered 0 to 3, with Never as default.
 */
namespace powercommandcloud_maui.Misc.Enums
{
    public enum ExerciseRepeatType
    {
        Never = 0,
        Weekly = 1,
        BiMonthly = 2,
        Monthly = 3,
    }
}
