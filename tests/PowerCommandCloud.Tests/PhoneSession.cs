using Android.Runtime;
using Maui.Device;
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
        await phone.Tap("Sign In");
        await phone.Tap("Proceed");
        await phone.Open($"user={user}");
        Assert.True(await Phone.WaitUntil(() => phone.CurrentPage.GetType().Name == "HomePage"), phone.Render());
        await phone.Settle();
        return phone;
    }
}
