/*
 * Sends authenticated HTTP requests to the app's backend and returns either the response body as a
 * string or the raw HttpResponseMessage. GetDataAsync, PostDataAsync, PutDataAsync and the three
 * JSON helpers first check the stored login time with IsAuthenticationTokenActive. When it has
 * lapsed they call UpdateAuthTokenIfExpired, which posts the stored refresh token and saves the
 * new token and login time to Preferences before the request reads the token back. The
 * string-returning methods go through HttpCallAsync, which picks the verb through CreateAsync and
 * reshapes error bodies, while the JSON helpers build their own clients. Most request and response
 * bodies are reported to the Prisatix agent through LogPrisatix, and failures reach the user
 * through ErrorLogger.
 */
using Microsoft.Maui.ApplicationModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;
using powercommandcloud_maui.Auth;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Misc.Constants;
using powercommandcloud_maui.Misc.Enums;
using System.Diagnostics;
using System.Net.Http.Headers;
using System.Text;
using System.Web;
using Prisatix.MAUI;
using System.Security.Cryptography.X509Certificates;
using System;
using System.Net;
using System.Runtime.CompilerServices;

namespace powercommandcloud_maui.Services.ServiceHelpers
{
    public class ServiceHelper
    {

        private readonly JsonSerializerSettings serializerSettings;
        private readonly ErrorLogger _errorLogger;
        /// <summary>
        /// Text form of the last response status seen by HttpCallAsync, such as "NotFound". The
        /// alert callbacks read it when they run on the main thread, so it is empty until a first
        /// response arrives.
        /// </summary>
        private string statusCode;

        /// <summary>
        /// Keeps the logger for the error paths and builds one set of Newtonsoft settings. An
        /// exception while building them is swallowed, so construction itself does not fail.
        /// </summary>
        public ServiceHelper(ErrorLogger errorLogger)
        {
            try
            {
                _errorLogger = errorLogger;
                // Camel-case names turn a property UserName into "userName". Null properties are
                // left out, dates are read as local time, and the converter added below writes
                // enums by member name instead of number.
                serializerSettings = new JsonSerializerSettings()
                {
                    ContractResolver = new CamelCasePropertyNamesContractResolver(),
                    DateTimeZoneHandling = DateTimeZoneHandling.Local,
                    NullValueHandling = NullValueHandling.Ignore
                };
                serializerSettings.Converters.Add(new StringEnumConverter());
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Returns the GET response body, or null when the token refresh or the call throws.
        /// </summary>
        public async Task<string> GetDataAsync(string baseUrl, string url)
        {
            string content = null;
            try
            {
                // The refresh runs inside the try here, so its failure is logged with a toast
                // instead of reaching the caller.
                if (!ServiceHelper.IsAuthenticationTokenActive())
                    await ServiceHelper.UpdateAuthTokenIfExpired();

                content = await HttpCallAsync(baseUrl, url, HttpMethod.Get);
            }
            catch (Exception ex)
            {
                _errorLogger.LogErrorWithToast("Error During Fetching Data", ex);
            }

            return content;
        }
        /// <summary>
        /// Serializes value, sends it to the absolute path as JSON by POST, or by PUT when isPut is
        /// true, and returns the response.
        /// </summary>
        public async Task<HttpResponseMessage> PostAsJsonAsync<T>(string path, T value, bool isPut = false)
        {
            // If anything below throws, the error is toasted and this fresh message is returned. A
            // new HttpResponseMessage reports 200 OK and carries no body.
            HttpResponseMessage responseMessage = new HttpResponseMessage();

            // This check sits outside the try, so an exception from the refresh reaches the caller
            // instead of the toast.
            if (!ServiceHelper.IsAuthenticationTokenActive())
                await ServiceHelper.UpdateAuthTokenIfExpired();

            try
            {
                JsonSerializer serializer = new JsonSerializer();
                // JsonConvert is called without serializerSettings, so properties keep their
                // declared casing and nulls are written out.
                var json = JsonConvert.SerializeObject(value);
                HttpClientHandler clientHandler = new HttpClientHandler();

                // Wrapping the platform handler lets the Prisatix agent observe this request.
                var prisatixHandler = Agent.Instance.GetHttpMessageHandler(clientHandler); //AGENT INJECTION 
                var client = new HttpClient(prisatixHandler);
                // The token saved by the last sign-in or refresh goes into both the Bearer header
                // and Mobile-Data. An empty string is sent when none is stored.
                var token = Preferences.Get(powercommandcloud_maui.Misc.Constants.AppConstants.AccessToken, "");
                client.DefaultRequestHeaders.Add("Authorization", $"Bearer {token}");
                client.DefaultRequestHeaders.Add("Mobile-Data", token);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("*/*"));

                var newContent = new StringContent(json, Encoding.UTF8, "application/json");
                // Both branches log the request JSON first, then read the whole response body to
                // log it together with the status code.
                if (isPut)
                {
                    await LogPrisatix("Put API Request", json);
                    responseMessage = await client.PutAsync(path, newContent);
#pragma warning disable CA1416 // This call site is reachable on all platforms. 'HttpContent.ReadAsStringAsync()' is unsupported on: 'ios' 14
                    var responseJsonString = await responseMessage.Content.ReadAsStringAsync();
#pragma warning restore CA1416
                    await LogPrisatix("Put Response JSON", $"Response Status Code = {responseMessage.StatusCode} \n \n Response = {responseJsonString}");
                }
                else
                {
                    await LogPrisatix("Post API Request", json);

                    responseMessage = await client.PostAsync(path, newContent);
#pragma warning disable CA1416 // This call site is reachable on all platforms. 'HttpContent.ReadAsStringAsync()' is unsupported on: 'ios' 14
                    var responseJsonString = await responseMessage.Content.ReadAsStringAsync();
#pragma warning restore CA1416
                    await LogPrisatix("Post Response JSON", $"Response Status Code = {responseMessage.StatusCode} \n \n Response = {responseJsonString}");
                }
            }
            catch (Exception ex)
            {
                // Only exceptions reach this toast; error status codes come back inside
                // responseMessage.
                _errorLogger.LogErrorWithToast("PostAsJsonAsync Exception", ex);
            }



            return responseMessage;
        }

        /// <summary>
        /// Streams value as JSON into memory and sends it by PUT. The client is not wrapped by the
        /// agent and nothing is reported to it.
        /// </summary>
        public async Task<HttpResponseMessage> PutAsJsonAsync<T>(string path, T value)
        {
            if (!ServiceHelper.IsAuthenticationTokenActive())
                await ServiceHelper.UpdateAuthTokenIfExpired();

            HttpResponseMessage responseMessage = new HttpResponseMessage();

            try
            {
                // This is a default JsonSerializer rather than serializerSettings, so names keep
                // their declared casing.
                JsonSerializer serializer = new JsonSerializer();
                using (MemoryStream ms = new MemoryStream())
                {
                    // The trailing true keeps ms open after the writer is disposed. Without it the
                    // StreamContent below would get a closed stream.
                    using (StreamWriter sw = new StreamWriter(ms, Encoding.UTF8, 8192, true))
                    using (JsonTextWriter jtw = new JsonTextWriter(sw))
                    {
                        serializer.Serialize(jtw, value);
                        jtw.Flush();
                    }

                    ms.Position = 0; // Set the position to the beginning for reading
                    using (StreamReader reader = new StreamReader(ms, Encoding.UTF8, true, 8192, true))
                    {
                        string json = reader.ReadToEnd();
                        ms.Position = 0; // Reset the position to the beginning for sending
                    }

                    // StreamContent sends from the stream's current position, which is why the
                    // position is reset to 0 before this point.
                    var content = new StreamContent(ms);
                    content.Headers.Add("Content-Type", "application/json");
                    HttpClientHandler clientHandler = new HttpClientHandler();
                    using (var client = new HttpClient(clientHandler))
                    {
                        var token = Preferences.Get(AppConstants.AccessToken, "");
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                        client.DefaultRequestHeaders.Add("Mobile-Data", token);
                        responseMessage = await client.PutAsync(path, content);
#pragma warning disable
                        // The body is read and discarded, so the caller gets the status and
                        // headers. Any later read of the content depends on how HttpClient
                        // buffered it.
                        await responseMessage.Content.ReadAsStringAsync();
#pragma warning restore
                    }
                }
            }
            catch (Exception ex)
            {
                _errorLogger.LogErrorWithToast("PutAsJsonAsync Exception", ex);
            }



            return responseMessage;
        }

        /// <summary>
        /// Sends value unchanged as the JSON body by PUT, so the caller must pass already
        /// serialized JSON. Errors are handled as in PutAsJsonAsync.
        /// </summary>
        public async Task<HttpResponseMessage> PutAsJsonAsync1(string path, string value)
        {
            if (!ServiceHelper.IsAuthenticationTokenActive())
                await ServiceHelper.UpdateAuthTokenIfExpired();

            HttpResponseMessage responseMessage = new HttpResponseMessage();

            try
            {
                JsonSerializer serializer = new JsonSerializer();
                using (MemoryStream ms = new MemoryStream())
                {
                    // The string itself becomes the body, encoded as UTF-8 with content type
                    // application/json.
                    var content = new StringContent(value, Encoding.UTF8, "application/json");
                    HttpClientHandler clientHandler = new HttpClientHandler();
                    using (var client = new HttpClient(clientHandler))
                    {
                        var token = Preferences.Get(AppConstants.AccessToken, "");
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                        client.DefaultRequestHeaders.Add("Mobile-Data", token);
                        responseMessage = await client.PutAsync(path, content);

                        await responseMessage.Content.ReadAsStringAsync();

                    }
                }
            }
            catch (Exception ex)
            {
                _errorLogger.LogErrorWithToast("PutAsJsonAsync Exception", ex);
            }



            return responseMessage;
        }

        /// <summary>
        /// Posts data, expected to be JSON text, through HttpCallAsync and returns its string
        /// result.
        /// </summary>
        public async Task<string> PostDataAsync(string baseUrl, string url, string data)
        {
            string content = null;

            // A failed refresh throws out of this method, because it runs before the try.
            if (!ServiceHelper.IsAuthenticationTokenActive())
                await ServiceHelper.UpdateAuthTokenIfExpired();

            // HttpCallAsync catches failures during the request and returns a message instead.
            // This catch covers what it throws outside that, such as a malformed baseUrl, and
            // leaves content null.
            try
            {
                content = await HttpCallAsync(baseUrl, url, HttpMethod.Post, data);
            }
            catch (Exception ex)
            {
            }

            return content;
        }
        /// <summary>
        /// Maps the verb to the matching HttpClient call, sending contentJson only for POST and
        /// PUT. For example, HttpMethod.Patch matches no case and falls through to GET.
        /// </summary>
        public async Task<HttpResponseMessage> CreateAsync(HttpClient client, string url, HttpMethod method, StringContent contentJson, Dictionary<string, string> parameters = null)
        {
            switch (method)
            {
                case HttpMethod m when m == HttpMethod.Post:
                    return await client.PostAsync(url, contentJson);
                case HttpMethod m when m == HttpMethod.Put:
                    return await client.PutAsync(url, contentJson);
                case HttpMethod m when m == HttpMethod.Delete:
                    // DELETE sends no body even when contentJson is set.
                    return await client.DeleteAsync(url);
                default:
                case HttpMethod m when m == HttpMethod.Get:
                    return await client.GetAsync(url);
            }
        }

        /// <summary>
        /// Same flow as PostDataAsync, but sent by PUT.
        /// </summary>
        public async Task<string> PutDataAsync(string baseUrl, string url, string data)
        {
            string content = null;


            if (!ServiceHelper.IsAuthenticationTokenActive())
                await ServiceHelper.UpdateAuthTokenIfExpired();

            try
            {
                content = await HttpCallAsync(baseUrl, url, HttpMethod.Put, data);
            }
            catch (Exception ex)
            {
            }

            return content;
        }

        /// <summary>
        /// Sends url relative to baseUrl with the stored token and returns the response body text.
        /// For 400 and 404 it returns the first server message instead, and after an exception it
        /// returns that exception's inner message, which is null when there is none.
        /// </summary>
        public async Task<string> HttpCallAsync(string baseUrl, string url, HttpMethod httpMethod, string data = null)
        {
            string content;

#pragma warning disable
            // Each call builds and disposes its own handler and client, so no connection state
            // carries over between calls.
            using (var httpClientHandler = new HttpClientHandler())
            {

                var handler = Agent.Instance.GetHttpMessageHandler(httpClientHandler); //AGENT INJECTION 

                using (var client = new HttpClient(handler))
                {
                    client.BaseAddress = new Uri(baseUrl);
                    // The token is read after any refresh done by the caller, so a new token is
                    // used straight away.
                    var token = Preferences.Get(AppConstants.AccessToken, "");
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                    client.DefaultRequestHeaders.Add("Mobile-Data", token);
                    // 20000 ms gives each request 20 seconds before it is cancelled, which lands
                    // in the general catch.
                    client.Timeout = TimeSpan.FromMilliseconds(20000d);

                    StringContent contentJson = null;
                    // A GET or DELETE passes null data, so no content object is created.
                    if (data != null)
                    {
                        contentJson = new StringContent(data, Encoding.UTF8, "application/json");
                    }
                    try
                    {
                        await LogPrisatix("Get Data Request", $"{client}{url}");
                        HttpResponseMessage response = await CreateAsync(client, url, httpMethod, contentJson, null);
                        content = await response.Content?.ReadAsStringAsync();
                        // Stored on the instance so the alert text below can name the status.
                        statusCode = response.StatusCode.ToString();
                        await LogPrisatix("Get Data Response", " StatusCode = " + statusCode + " \n \n Resposne = " + content); //AGENT INJECTION 
                        // Statuses listed here return the body, possibly reshaped. Any other
                        // status becomes an APIException and ends in an alert.
                        switch (response.StatusCode)
                        {
                            // Unauthorized is returned like a success; the call is not retried
                            // with a refreshed token.
                            case HttpStatusCode.OK:
                            case HttpStatusCode.NoContent:
                            case HttpStatusCode.Created:
                            case HttpStatusCode.Unauthorized:
                                {
                                    break;
                                }
                            // Expects an object of string lists, such as {"email":["is
                            // required"]}, which makes content "is required". An empty object
                            // makes First throw, and the general catch then raises an alert.
                            case HttpStatusCode.BadRequest:
                                {
                                    var serverResponse = JsonConvert.DeserializeObject<Dictionary<string, List<string>>>(content);
                                    var key = serverResponse.Keys.First();
                                    var message = serverResponse[key];

                                    if (!(message.Count <= 0))
                                    {
                                        System.Console.WriteLine(message);
                                        content = message.FirstOrDefault();
                                        break;
                                    }
                                    break;
                                }
                            // The body is passed back unchanged for this status.
                            case (HttpStatusCode)418:     //Upgrade Required 
                                {
                                    break;
                                }
                            // Expects an object of strings, such as {"message":"Not found"}, which
                            // turns content into "Not found". A null or empty message leaves the
                            // raw body.
                            case HttpStatusCode.NotFound:
                                {
                                    var serverResponse = JsonConvert.DeserializeObject<Dictionary<string, string>>(content);
                                    var key = serverResponse.Keys.First();
                                    var message = serverResponse[key];

                                    if (!string.IsNullOrEmpty(message))
                                    {
                                        System.Console.WriteLine(message);
                                        content = message;
                                        break;
                                    }
                                    break;
                                }
                            // Every status without a case, such as 500, is turned into an
                            // APIException carrying the status name and body.
                            default:
                                {
                                    throw new APIException
                                    {
                                        StatusCode = response.StatusCode.ToString(),
                                        Content = content,
                                    };
                                }
                        }
                    }
                    catch (APIException ex)
                    {
                        // The alert is queued on the UI thread, so this method returns before the
                        // user sees it.
                        MainThread.BeginInvokeOnMainThread(async () =>
                        {
                            var message = $"Exception: StatusCode={statusCode} \n Message=" + ex.Message;
                            _errorLogger.LogErrorWithAlert(message ?? "", ex);
                        });
                        // The method's return value here comes from the inner exception, not from
                        // the alert text.
                        return ex.InnerException?.Message;
                    }
                    catch (Exception ex)
                    {
                        MainThread.BeginInvokeOnMainThread(async () =>
                        {
                            var message = $"Exception: StatusCode={statusCode} \n Message=" + ex.Message;
                            _errorLogger.LogErrorWithAlert(message ?? "", ex);
                        });
                        return ex.InnerException?.Message;
                    }
                }

            }
            return content;
#pragma warning restore
        }
        /// <summary>
        /// Reports one value to the Prisatix agent as a complete action, named ActionName and
        /// holding Data.
        /// </summary>
        private Task LogPrisatix(string ActionName, string Data)
        {
            var loadActionObj = Agent.Instance.EnterAction(ActionName);
            loadActionObj.ReportValue(ActionName, Data);
            loadActionObj.LeaveAction();
            // All the work above is synchronous, so awaiting the result only keeps call sites
            // uniform.
            return Task.CompletedTask;
        }

#pragma warning disable CA1822 // Mark members as static
        /// <summary>
        /// A token counts as active for 60 minutes after the stored LoginTime, in local time. For
        /// example, a login at 09:15 is active until 10:15. The time is read in the format it is
        /// written in, so the phone's day and month order cannot swap them. An empty or unparseable
        /// LoginTime leaves result at DateTime.MinValue, so the check fails and a refresh is attempted.
        /// </summary>
        public static bool IsAuthenticationTokenActive()
        {
            string loginTime = Preferences.Get("LoginTime", "");
            DateTime.TryParseExact(loginTime, "MM/dd/yyyy HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out var result);
            if (result.AddMinutes(60) > DateTime.Now)
                return true;

            return false;
        }

#pragma warning restore CA1822 // Mark members as static

        /// <summary>
        /// Exchanges the stored refresh token for a new token at the token URL of the current
        /// environment. Any failure is rethrown as a plain Exception whose message holds the
        /// original message and stack trace.
        /// </summary>
        public static async Task UpdateAuthTokenIfExpired()
        {
            try
            {
                var authService = new SalesForceAuthService();

                // An empty string comes back when no refresh token is saved.
                string userToken = Preferences.Get(AppConstants.RefreshToken, "");

                StringContent requestBody = null;
                try
                {
                    // The QA environment uses the QA token URL, and every other environment uses
                    // the production one.
                    var refreshAuthUrl = "";
                    if (App.environment == AppEnvironment.QA)
                        refreshAuthUrl = AuthQAConstants.TokenUrl;
                    else
                        refreshAuthUrl = AuthProdConstants.TokenUrl;
                    var client = new HttpClient();

                    // Without a refresh token requestBody stays null, and the POST below is still
                    // sent with no body.
                    if (!string.IsNullOrEmpty(userToken))
                    {
                        // The email login type sends its own redirect URI and client id; every
                        // other login type sends the second pair.
                        if (Preferences.Get(AppConstants.LoginType, "").Equals(AppConstants.EmailLogin))
                        {
                            if (App.environment == AppEnvironment.QA)
                                requestBody = new StringContent($"grant_type=refresh_token&refresh_token={userToken}&redirect_uri=powercommandcloud://authentication/callback&client_id=YOUR_QA_CLIENT_ID", Encoding.UTF8, "application/x-www-form-urlencoded");
                            else
                                requestBody = new StringContent($"grant_type=refresh_token&refresh_token={userToken}&redirect_uri=powercommandcloud://authentication/callback&client_id=YOUR_PRODUCTION_CLIENT_ID", Encoding.UTF8, "application/x-www-form-urlencoded");
                        }
                        else
                        {
                            if (App.environment == AppEnvironment.QA)
                                requestBody = new StringContent($"grant_type=refresh_token&refresh_token={userToken}&redirect_uri=myapp://com.torlalor.powercommandcloudmobile&client_id=YOUR_SALESFORCE_QA_CLIENT_ID", Encoding.UTF8, "application/x-www-form-urlencoded");
                            else
                                requestBody = new StringContent($"grant_type=refresh_token&refresh_token={userToken}&redirect_uri=myapp://com.torlalor.powercommandcloudmobile&client_id=YOUR_SALESFORCE_PROD_CLIENT_ID", Encoding.UTF8, "application/x-www-form-urlencoded");
                        }
                    }

                    var response = await client.PostAsync(refreshAuthUrl, requestBody);
                    var responseContent = await response.Content.ReadAsStringAsync();

                    // Type names in the answer are ignored, so the JSON can only fill AuthResult's
                    // own fields.
                    var authResponse = JsonConvert.DeserializeObject<AuthResult>(responseContent, new JsonSerializerSettings()
                    {
                        TypeNameHandling = TypeNameHandling.None,
                        NullValueHandling = NullValueHandling.Ignore,
                    });

                    // Stored as the sign-in refresh does: the id_token under AccessToken, and a new
                    // login time, when the answer holds both tokens.
                    if (authResponse != null && !string.IsNullOrEmpty(authResponse.access_token) && !string.IsNullOrEmpty(authResponse.id_token))
                    {
                        Preferences.Set(AppConstants.AccessToken, authResponse.id_token);
                        Preferences.Set(AppConstants.LoginTime, DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"));
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    // The wrapped exception is caught once more by the outer catch and wrapped
                    // again, so the final message holds the original text and both stack traces.
                    throw new Exception(e.Message + " " + e.StackTrace);
                }
            }
            catch (Exception e)
            {
                // Also covers failures before the inner try, such as reading Preferences.
                Console.WriteLine(e);
                throw new Exception(e.Message + " " + e.StackTrace);
            }
        }
    }
}
