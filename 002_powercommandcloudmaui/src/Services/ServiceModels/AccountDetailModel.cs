namespace powercommandcloud_maui.Services.ServiceModels
{
    /// <summary>
    /// The account that manages the user's accounts, as Profile/ManagingAccount returns it.
    /// </summary>
    public class AccountDetailModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public AddressInfoModel Address { get; set; }
    }
}
