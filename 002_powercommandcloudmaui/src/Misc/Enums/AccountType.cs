/*
 * Account categories; Distributor is 0 and the rest count up.
 */
namespace powercommandcloud_maui.Misc.Enums
{
    public enum AccountType
    {
        Distributor = 0,
        Commercial,
        Consumer,
        Dealer,
    }
}
