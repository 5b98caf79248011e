/*
 * Sign-in methods start at 1; default 0 matches neither Email nor Cola.
 */
namespace powercommandcloud_maui.Misc.Enums
{
    public enum LoginType
    {
        Email = 1,
        Cola = 2
    }
}
