/*
 * Wraps the mobile dashboard REST API as typed async calls. Each method reads the API root from
 * the app-wide settings and builds an endpoint whose query values pass through EncodeParam. It
 * then hands the request to the injected ServiceHelper. Most read methods accept a response only
 * when it is non-null and passes JsonValidationHelper, then deserialize it with Newtonsoft.Json,
 * and otherwise return null. Write methods judge success from the HTTP status code, and two of
 * them return the response body as text or as a parsed result.
 */
using Newtonsoft.Json;
using System.Net;
using System.Net.Http.Headers;
using System.Globalization;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Misc.Constants;
using powercommandcloud_maui.Misc.Enums;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.Services.ServiceHelpers;
using powercommandcloud_maui.Services.ServiceModels;

namespace powercommandcloud_maui.Services.ClientInfoServices
{
    /// <summary>
    /// The class holds no mutable state of its own, so its methods are independent and can be
    /// called in any order.
    /// </summary>
    public class ClientInfoServices : IClientInfoServices
    {
        /// <summary>
        /// Carries out every HTTP exchange here; the methods in this class only build URIs and
        /// interpret what comes back.
        /// </summary>
        readonly ServiceHelper _serviceHelper;
        readonly ErrorLogger _errorLogger;

        /// <summary>
        /// Null becomes an empty string; anything else goes through ToString and is then
        /// URL-encoded, so a handle "a b&amp;c" is sent as "a+b%26c" and cannot split the query. A
        /// Guid's hex digits and hyphens pass through unchanged.
        /// </summary>
        protected string EncodeParam<T>(T? value) =>
            value is null? string.Empty : WebUtility.UrlEncode(value.ToString()!)!;

        public ClientInfoServices(ServiceHelper serviceHelper, ErrorLogger errorLogger)
        {
            _serviceHelper = serviceHelper;
            _errorLogger = errorLogger;
        }
        public async Task<List<SiteStatusInfoModel>> GetAllAsync()
        {
            List<SiteStatusInfoModel> siteStatusInfo = null;
            // The root is read from the static settings on every call, so a change to it applies
            // to the next request.
            string uri = App.appEnvironmenSettings.AwsApiRoot;
            string endPoint = "api/dashboard/v1/mobile/Sites/All";

            var response = await _serviceHelper.GetDataAsync(uri, endPoint);
            // A null response or text that fails the JSON check leaves the result null, so callers
            // must be ready for null rather than an empty list.
            if (response != null && JsonValidationHelper.IsValidJson(response))
            {
                // With TypeNameHandling.None, type hints in the JSON are ignored and only the
                // declared model types are created; with NullValueHandling.Ignore, JSON nulls are
                // skipped and those properties keep their constructed defaults.
                siteStatusInfo = JsonConvert.DeserializeObject<List<SiteStatusInfoModel>>(response,
                    new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.None, NullValueHandling = NullValueHandling.Ignore });
            }

            return siteStatusInfo;
        }

        public async Task<List<AssetDetailModel>> GetAssetsAsync(Guid id)
        {
            List<AssetDetailModel>? assetDetailModel = null;
            string uri = App.appEnvironmenSettings.AwsApiRoot;
            string endPoint = $"api/dashboard/v1/mobile/Sites/GetAssets?id={EncodeParam(id)}";

            var response = await _serviceHelper.GetDataAsync(uri, endPoint);
            if (response != null && JsonValidationHelper.IsValidJson(response))
            {
                assetDetailModel = JsonConvert.DeserializeObject<List<AssetDetailModel>>(response,
                    new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.None, NullValueHandling = NullValueHandling.Ignore });
            };

            return assetDetailModel;
        }

        /// <summary>
        /// Returns a tuple so that callers can tell a denied account apart from a missing or
        /// unparsable response.
        /// </summary>
        public async Task<(ProfileInfoModel? profile, string message )> GetProfileAsync()
        {
            ProfileInfoModel? profileInfoModel = null;
            string message = string.Empty;

            string uri = App.appEnvironmenSettings.AwsApiRoot;
            string endPoint = $"api/dashboard/v1/mobile/Profile";

            var response = await _serviceHelper.GetDataAsync(uri, endPoint);

            // This check runs before JSON parsing and matches the constant anywhere in the body,
            // ignoring case. Even a valid JSON body containing that text therefore yields a null
            // profile with the NoApplicationAccess message.
            if (response is not null && response.Contains(AppConstants.NoApplicationAccess, StringComparison.OrdinalIgnoreCase))
            {
                message = AppConstants.NoApplicationAccess;
                return (profileInfoModel, message);
            }

            if (response != null && JsonValidationHelper.IsValidJson(response))
            {
                profileInfoModel = JsonConvert.DeserializeObject<ProfileInfoModel>(response,
                    new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.None, NullValueHandling = NullValueHandling.Ignore });
                message = AppConstants.Success;
            }

            // Three outcomes reach the caller: a profile with Success, null with
            // NoApplicationAccess, or null with an empty message when the response is missing or
            // is not valid JSON.
            return (profileInfoModel, message);
        }

        /// <summary>
        /// Fetches the events of one asset starting at from; GetEventsAsync below has the same
        /// shape but takes a site id.
        /// </summary>
        public async Task<List<EventDetailModel>> GetAssetsEventsAsync(Guid id, DateTime from)
        {
            List<EventDetailModel>? eventDetailModel = null;

            string uri = App.appEnvironmenSettings.AwsApiRoot;
            // The date is formatted by DateTime.ToString under the invariant culture before
            // encoding, so the server sees the same text on every device.
            string endPoint = $"api/dashboard/v1/mobile/Assets/Events?id={EncodeParam(id)}&from={EncodeParam(from.ToString(CultureInfo.InvariantCulture))}";

            var response = await _serviceHelper.GetDataAsync(uri, endPoint);
            if (response != null && JsonValidationHelper.IsValidJson(response))
            {
                eventDetailModel = JsonConvert.DeserializeObject<List<EventDetailModel>>(response,
                    new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.None, NullValueHandling = NullValueHandling.Ignore });
            }

            return eventDetailModel;
        }

        public async Task<List<EventDetailModel>> GetEventsAsync(Guid id, DateTime from)
        {
            List<EventDetailModel>? eventDetailModel = null;

            string uri = App.appEnvironmenSettings.AwsApiRoot;
            // The invariant pattern puts slashes, a space and colons into the date text, which
            // EncodeParam sends as %2F, + and %3A.
            string endPoint = $"api/dashboard/v1/mobile/Sites/GetEvents?id={EncodeParam(id)}&from={EncodeParam(from.ToString(CultureInfo.InvariantCulture))}";

            var response = await _serviceHelper.GetDataAsync(uri, endPoint);
            if (response != null && JsonValidationHelper.IsValidJson(response))
            {
                eventDetailModel = JsonConvert.DeserializeObject<List<EventDetailModel>>(response,
                    new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.None, NullValueHandling = NullValueHandling.Ignore });
            }

            return eventDetailModel;
        }

        public async Task<AssetDetailModel?> GetSingleAssetAsync(Guid id)
        {
            AssetDetailModel? assetDetailModel = null;

            string uri = App.appEnvironmenSettings.AwsApiRoot;
            string endPoint = $"api/dashboard/v1/mobile/Assets/Detail?id={EncodeParam(id)}";

            var response = await _serviceHelper.GetDataAsync(uri, endPoint);
            if (response != null && JsonValidationHelper.IsValidJson(response))
            {
                assetDetailModel = JsonConvert.DeserializeObject<AssetDetailModel>(response,
                    new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.None, NullValueHandling = NullValueHandling.Ignore });
            }

            return assetDetailModel;
        }

        public async Task<AccountDetailModel?> GetManagingAccountAsync()
        {
            AccountDetailModel? accountDetailModel = null;

            string uri = App.appEnvironmenSettings.AwsApiRoot;
            string endPoint = $"/api/dashboard/v1/mobile/Profile/ManagingAccount";
            var response = await _serviceHelper.GetDataAsync(uri, endPoint);

            if (response != null && JsonValidationHelper.IsValidJson(response))
            {
                accountDetailModel = JsonConvert.DeserializeObject<AccountDetailModel>(response,
                    new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.None, NullValueHandling = NullValueHandling.Ignore });
            }

            return accountDetailModel;
        }

        public async Task<string> GetPrivacyPolicyAsync(LanguagePreferenceType lang)
        {
            // The enum is cast to int first, so the query carries its numeric value; a member
            // whose underlying value is 2 is sent as lang=2 rather than by name.
            int langId = (int) lang;

            string uri = App.appEnvironmenSettings.AwsApiRoot;
            string endPoint = $"/api/dashboard/v1/mobile/Application/PrivacyPolicy?lang={EncodeParam(langId)}";
            // The body is returned as raw text, with no JSON check or parsing, exactly as the
            // helper gives it.
            return await _serviceHelper.GetDataAsync(uri, endPoint);
        }

        public async Task<string> GetTermsAndConditionsAsync(LanguagePreferenceType lang)
        {
            int langId = (int)lang;

            string uri = App.appEnvironmenSettings.AwsApiRoot;
            string endPoint = $"/api/dashboard/v1/mobile/Application/TermsAndConditions?lang={EncodeParam(langId)}";
            return await _serviceHelper.GetDataAsync(uri, endPoint);
        }

        public async Task<List<CommandModel>> GetAvailableCommandsAsync(Guid id)
        {
            List<CommandModel>? commandModels = null;

            string uri = App.appEnvironmenSettings.AwsApiRoot;
            string endPoint = $"api/dashboard/v1/mobile/Assets/Commands?id={EncodeParam(id)}";

            var response = await _serviceHelper.GetDataAsync(uri, endPoint);

            if (response != null && JsonValidationHelper.IsValidJson(response))
            {
                commandModels = JsonConvert.DeserializeObject<List<CommandModel>>(response,
                    new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.None, NullValueHandling = NullValueHandling.Ignore });
            }

            return commandModels;
        }

        public async Task<bool> PutProfileAsync(ProfileInfoModel profile)
        {
            string uri = App.appEnvironmenSettings.AwsApiRoot;

            bool isSuccess = false;
            string endPoint = $"/api/dashboard/v1/mobile/Profile";
            // The full URI is built here by concatenating root and endpoint, whereas the read
            // calls pass the two to the helper separately.
            var response = await _serviceHelper.PutAsJsonAsync(uri + endPoint, profile);
            // Only the status code decides the result; any response body is ignored.
            if (response.IsSuccessStatusCode)
            {
                isSuccess = true;
            }
            return isSuccess; 
        }

        public async Task<bool> MarkViewedAsync(Guid siteId, Guid sourceId, string eventId)
        {
            string uri = App.appEnvironmenSettings.AwsApiRoot;

            bool isSuccess = false;
            // All three identifiers travel in the query string. eventId is a free string, so
            // EncodeParam is what keeps characters such as & or spaces from breaking the query.
            string endPoint = $"/api/dashboard/v1/mobile/Events/MarkViewed?siteId={EncodeParam(siteId)}&sourceId={EncodeParam(sourceId)}&eventId={EncodeParam(eventId)}";
            // The body argument is null because the request carries nothing beyond the query
            // string.
            var response = await _serviceHelper.PutAsJsonAsync<HttpResponseMessage>(uri + endPoint, null);
            if (response.IsSuccessStatusCode)
            {
                isSuccess = true;
            }
            return isSuccess;
        }

        public async Task<bool> RegisterPushAsync(MobileAppKind kind, string handle)
        {
            bool isRegistered = false;
            // Unlike the language enum, kind is passed to EncodeParam uncast, so a defined member
            // is sent by its name through ToString.
            string endPoint = $"/api/dashboard/v1/mobile/Sites/RegisterPush?kind={EncodeParam(kind)}&handle={EncodeParam(handle)}";
            string schemeURI = App.appEnvironmenSettings.AwsApiRoot + endPoint;

            HttpResponseMessage httpResponseMessage;
            httpResponseMessage = await _serviceHelper.PostAsJsonAsync<HttpResponseMessage>(schemeURI, null, false);

            if (httpResponseMessage.IsSuccessStatusCode)
            {
                isRegistered = true;
            }
            return isRegistered;
        }

        public async Task<bool> UnregisterPushAsync(string handle)
        {
            bool isUnRegistered = false;
            // Only the handle is sent, so no kind is needed to remove a registration made by
            // RegisterPushAsync.
            string endPoint = $"/api/dashboard/v1/mobile/Sites/UnregisterPush?handle={EncodeParam(handle)}";
            string schemeURI = App.appEnvironmenSettings.AwsApiRoot + endPoint;

            HttpResponseMessage httpResponseMessage;
            httpResponseMessage = await _serviceHelper.PostAsJsonAsync<HttpResponseMessage>(schemeURI, null, false);

            if (httpResponseMessage.IsSuccessStatusCode)
            {
                isUnRegistered = true;
            }
            return isUnRegistered;
        }


        public async Task<string> SendCommandAsync(Guid id, CommandModel command)
        {
            string responseGuid = string.Empty;
            string uri = App.appEnvironmenSettings.AwsApiRoot;
            string endPoint = $"/api/dashboard/v1/mobile/Assets/SendCommand?id={EncodeParam(id)}";

            string schemeURI = uri + endPoint;
            // The command object travels as the request body, while the asset id goes in the
            // query.
            var httpResponseMessage = await _serviceHelper.PostAsJsonAsync(schemeURI, command, false);
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                // The response body is returned as text. Any failure status yields an empty string
                // rather than null, so callers can test the result with string.IsNullOrEmpty.
                responseGuid = await httpResponseMessage.Content.ReadAsStringAsync();
            }

            return responseGuid;
        }

        public async Task<List<SensorDetailModel>> GetSensorDataAsync(Guid id)
        {
            List<SensorDetailModel>? sensorDetailModels = null;

            string uri = App.appEnvironmenSettings.AwsApiRoot;
            string endPoint = $"api/dashboard/v1/mobile/Sites/GetSensorData?id={EncodeParam(id)}";

            var response = await _serviceHelper.GetDataAsync(uri, endPoint);

            if (response != null && JsonValidationHelper.IsValidJson(response))
            {
                sensorDetailModels = JsonConvert.DeserializeObject<List<SensorDetailModel>>(response,
                    new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.None, NullValueHandling = NullValueHandling.Ignore });
            }

            return sensorDetailModels;
        }

        public async Task<AssetExerciseScheduleResult?> PutExerciseScheduleAsync(Guid id, AssetExerciseScheduleModel schedule)
        {
            AssetExerciseScheduleResult? exerciseScheduleResult = null;

            string uri = App.appEnvironmenSettings.AwsApiRoot;

            string request = JsonConvert.SerializeObject(schedule);

            if (schedule is not null)
            {
                // Both dates are converted to UTC before the request is serialized. At UTC+2, a
                // Local 10:00 goes out as 08:00, an Unspecified value is treated as local, and a
                // Utc value stays unchanged. The caller's schedule object is modified in place.
                schedule.StartDate = schedule.StartDate.ToUniversalTime();
                schedule.EndDate = schedule.EndDate.ToUniversalTime();
            }

            // The request that is sent is this serialization, taken after the UTC conversion
            // above.
            request = JsonConvert.SerializeObject(schedule);
            string endPoint = $"/api/dashboard/v1/mobile/Assets/PutExerciseSchedule?id={EncodeParam(id)}";
            // The schedule reaches PutAsJsonAsync1 as an already-serialized JSON string.
            HttpResponseMessage? response = await _serviceHelper.PutAsJsonAsync1(uri + endPoint, request);

            // A null response or a failure status leaves the result null. On success the body is
            // parsed with the same settings as the read calls, but without the separate JSON
            // validity check.
            if (response != null && response.IsSuccessStatusCode)
            {
                var jsonString = await response.Content.ReadAsStringAsync();
                

                exerciseScheduleResult = JsonConvert.DeserializeObject<AssetExerciseScheduleResult>(jsonString,
                    new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.None, NullValueHandling = NullValueHandling.Ignore });
            }

            return exerciseScheduleResult;
        }

        /// <summary>
        /// Reads back the schedule that PutExerciseScheduleAsync writes. Dates arrive however the
        /// server serializes them, and nothing here converts them back to local time.
        /// </summary>
        public async Task<AssetExerciseScheduleModel?> GetExerciseScheduleAsync(Guid id)
        {

            AssetExerciseScheduleModel? exerciseScheduleModel = null;

            string uri = App.appEnvironmenSettings.AwsApiRoot;
            string endPoint = $"api/dashboard/v1/mobile/Assets/ExerciseSchedule?id={EncodeParam(id)}";

            var response = await _serviceHelper.GetDataAsync(uri, endPoint);

            // As with the other reads, a missing or invalid response leaves the result null.
            if (response != null && JsonValidationHelper.IsValidJson(response))
            {
                exerciseScheduleModel = JsonConvert.DeserializeObject<AssetExerciseScheduleModel>(response,
                    new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.None, NullValueHandling = NullValueHandling.Ignore });
            }

            return exerciseScheduleModel;
        }
    }
}
