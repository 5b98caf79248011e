/*
 * Permissions carry explicit, non-contiguous codes, so adding a member shifts no other value; they
 * are not single bits, since 1 and 3 share a bit.
 */
namespace powercommandcloud_maui.Misc.Enums
{
    public enum SystemPermission
    {
        CanViewUsers = 0,
        CanManageUsers = 1,
        CanViewPrimaryAccounts = 3,
        CanManagePrimaryAccounts = 20,
        CanViewConsumerAccounts = 30,
        CanManageConsumerAccounts = 40,
        CanManageEquipmentModels = 60,
        CanManageDeviceModels = 65,
        CanManageOTASoftware = 70,
        CanManageDevices = 75,
        CanAccessDistributorPortal = 80,
        CanAccessManagementPortal = 85,
    }
}
