/*
 * Equipment asset kinds, numbered from 0 in declaration order.
 */
namespace powercommandcloud_maui.Misc.Enums
{
    public enum AssetKind
    {
        TransferSwitch = 0,
        GeneratorSet,
        ArrowUnit,
        MasterControl,
    }
}
