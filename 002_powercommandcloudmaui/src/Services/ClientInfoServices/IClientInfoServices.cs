/*
 * Declares the asynchronous calls the app uses for its cloud data: sites, user profile, assets,
 * events, sensors, commands, push registration, legal texts and exercise schedules. Most calls
 * take a Guid identifier for the item they act on, and several writes report their outcome only as
 * a bool.
 */
using powercommandcloud_maui.Misc.Enums;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.Services.ServiceModels;

namespace powercommandcloud_maui.Services.ClientInfoServices
{
    public interface IClientInfoServices
    {
        Task<List<SiteStatusInfoModel>> GetAllAsync();
        /// <summary>
        /// Pairs a nullable profile with a message string.
        /// </summary>
        Task<(ProfileInfoModel? profile, string message)> GetProfileAsync();
        Task<List<AssetDetailModel>> GetAssetsAsync(Guid id);
        Task<List<EventDetailModel>> GetEventsAsync(Guid id, DateTime from);
        Task<AssetDetailModel?> GetSingleAssetAsync(Guid id);
        Task<List<CommandModel>> GetAvailableCommandsAsync(Guid id);
        Task<AccountDetailModel?> GetManagingAccountAsync();
        Task<bool> PutProfileAsync(ProfileInfoModel profile);
        Task<bool> MarkViewedAsync(Guid siteId, Guid sourceId, string eventId);
        Task<bool> RegisterPushAsync(MobileAppKind kind, string handle);
        Task<bool> UnregisterPushAsync(string handle);
        /// <summary>
        /// Both legal-text calls pick their language by LanguagePreferenceType rather than a
        /// culture code.
        /// </summary>
        Task<string> GetPrivacyPolicyAsync(LanguagePreferenceType lang);
        Task<string> GetTermsAndConditionsAsync(LanguagePreferenceType lang);
        Task<string> SendCommandAsync(Guid id, CommandModel command);
        Task<List<EventDetailModel>> GetAssetsEventsAsync(Guid id, DateTime from);
        Task<List<SensorDetailModel>> GetSensorDataAsync(Guid id);
        /// <summary>
        /// Sends the schedule and gets back a nullable AssetExerciseScheduleResult, not the model
        /// itself.
        /// </summary>
        Task<AssetExerciseScheduleResult?> PutExerciseScheduleAsync(Guid id, AssetExerciseScheduleModel schedule);
        Task<AssetExerciseScheduleModel?> GetExerciseScheduleAsync(Guid id);
    }
}
