using powercommandcloud_maui.Misc.Enums;

namespace powercommandcloud_maui.Services.ServiceModels
{
    /// <summary>
    /// One account of the profile; ManagingAccountId names the distributor account that manages it.
    /// </summary>
    public class AccountInfoModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Organization { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public bool CommandsEnabled { get; set; }
        public Guid? ManagingAccountId { get; set; }
        public AccountType AccountType { get; set; }
    }
}
