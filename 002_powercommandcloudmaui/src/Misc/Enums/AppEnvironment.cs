/*
 * Deployment targets start at 1, so default value 0 matches neither.
 */
namespace powercommandcloud_maui.Misc.Enums
{
    public enum AppEnvironment
    {
        QA = 1,
        Production = 2
    }
}
