using Android.Runtime;
using Maui.Device;
using powercommandcloud_maui.Pages;
using PowerCommandCloud.Host;
using Xunit;

namespace PowerCommandCloud.Tests;

/// <summary>Starts the app on the host example's phone, against a fresh server stand-in.</summary>
static class PhoneSession
{
    public static async Task<Phone> StartAsync()
    {
        DeviceServices.Install();
        DeviceServices.Reset();
        JniJournal.Clear();
        var phone = await Phone.StartAsync();
        await phone.Settle();
        return phone;
    }

    /// <summary>Signs in by e-mail the way a person does, as the given seed user, up to the dashboard.</summary>
    public static async Task<Phone> SignedInAsync(string user = "dana")
    {
        var phone = await StartAsync();
        await phone.SignInAsync(user);
        await phone.Settle();
        return phone;
    }

    /// <summary>From the login page with no stored tokens: e-mail sign-in through the web page to the dashboard.</summary>
    public static async Task SignInAsync(this Phone phone, string user = "dana")
    {
        await phone.Tap("Sign In");
        await phone.Tap("Proceed");
        await phone.Shows<SSOWebPage>();
        await phone.Open($"user={user}");
        await phone.Shows<HomePage>();
    }

    /// <summary>Waits for the page (or a popup's view) to be on top and returns it.</summary>
    public static async Task<T> Shows<T>(this Phone phone) where T : Element
    {
        T? shown = null;
        var found = await Phone.WaitUntil(() => (shown = phone.CurrentPage as T ?? (phone.CurrentPage as ContentPage)?.Content as T) != null);
        Assert.True(found, $"Expected {typeof(T).Name}, found:\n{phone.Render()}");
        return shown!;
    }
}
