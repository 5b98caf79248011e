// Stands in for Plugin.Firebase.CloudMessaging's CrossFirebaseCloudMessaging: the device's push
// messaging registration, whose token is made once per install and kept in the device's preferences.
using System.Security.Cryptography;
using Microsoft.Maui.Storage;

namespace Plugin.Firebase.CloudMessaging;

public interface IFirebaseCloudMessaging
{
    /// <summary>Checks that this device can receive push messages.</summary>
    Task CheckIfValidAsync();

    /// <summary>The device's push token.</summary>
    Task<string> GetTokenAsync();
}

public static class CrossFirebaseCloudMessaging
{
    public static IFirebaseCloudMessaging Current { get; } = new FirebaseCloudMessaging();
}

sealed class FirebaseCloudMessaging : IFirebaseCloudMessaging
{
    const string TokenKey = "token";
    const string SharedName = "plugin.firebase.cloudmessaging";

    // The stand-in device always has push messaging; its token store must be reachable.
    public Task CheckIfValidAsync()
    {
        Preferences.Default.ContainsKey(TokenKey, SharedName);
        return Task.CompletedTask;
    }

    public Task<string> GetTokenAsync()
    {
        var token = Preferences.Default.Get<string?>(TokenKey, null, SharedName);
        if (token == null)
        {
            token = Convert.ToBase64String(RandomNumberGenerator.GetBytes(48)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            Preferences.Default.Set(TokenKey, token, SharedName);
        }
        return Task.FromResult(token);
    }
}
