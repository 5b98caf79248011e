/*
 * Values are powers of two, so Arrow combined with Android gives 5.
 */
namespace powercommandcloud_maui.Misc.Enums
{
    public enum MobileAppKind
    {
        Arrow = 1,
        Cirrus = 2,
        Android = 4,
        iOS = 8,
        DistributorAndroid = 16,
    }
}
