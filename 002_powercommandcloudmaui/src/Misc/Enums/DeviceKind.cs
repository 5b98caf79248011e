/*
 * Control device kinds, with Gateway as the default value 0.
 */
namespace powercommandcloud_maui.Misc.Enums
{
    public enum DeviceKind
    {
        Gateway = 0,
        TransferSwitchControl,
        GeneratorSetControl,
        StealthControl,
        MasterControl,
    }
}
