using powercommandcloud_maui.Misc.Enums;

namespace powercommandcloud_maui.Services.ServiceModels
{
    /// <summary>
    /// The signed-in user's profile as the service returns it from Profile and takes back on PUT.
    /// </summary>
    public class ProfileInfoModel
    {
        public string Email { get; set; }
        public IEnumerable<AccountInfoModel> Accounts { get; set; }
        public Guid? SelectedAccount { get; set; }
        public LanguagePreferenceType Language { get; set; }
        public bool? UseMetric { get; set; }
        public ICollection<SystemPermission> SystemPermissions { get; set; }
    }
}
