/*
 * Holds a postal address with optional latitude and longitude, used by the account and site
 * models.
 */
namespace powercommandcloud_maui.Services.ServiceModels
{
    public class AddressInfoModel
    {
        public string Line1 { get; set; }
        public string Line2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public decimal? Latitude { get; set; }
        public decimal? Longitude { get; set; }
    }
}
