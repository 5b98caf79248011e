/*
 * Holds one site with its owning account, address and operational status, as one entry of
 * Sites/All.
 */
using powercommandcloud_maui.Misc.Enums;

namespace powercommandcloud_maui.Services.ServiceModels
{
    public class SiteDetailModel
    {
        public Guid Id { get; set; }
        public Guid AccountId { get; set; }
        public string Name { get; set; }
        public AddressInfoModel Address { get; set; }
        public OperationalStatus Status { get; set; }
    }
}
