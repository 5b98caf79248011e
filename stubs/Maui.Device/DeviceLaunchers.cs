// Stands in for the phone's browser, app launcher, maps app, phone dialer and mail app behind MAUI's
// Browser, Launcher, Map, PhoneDialer and Email: each request is kept in DeviceServices.Opened.
using System.Globalization;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.Devices.Sensors;

namespace Maui.Device;

sealed class DeviceBrowser : IBrowser
{
    public Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options)
    {
        DeviceServices.Open("browser", uri.AbsoluteUri);
        return Task.FromResult(true);
    }
}

sealed class DeviceLauncher : ILauncher
{
    /// <summary>
    /// This stub answers true for every URI. MAUI's Launcher asks the platform whether an installed
    /// app can handle it.
    /// </summary>
    public Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(true);

    public Task<bool> OpenAsync(Uri uri)
    {
        DeviceServices.Open("launcher", uri.AbsoluteUri);
        return Task.FromResult(true);
    }

    public Task<bool> OpenAsync(OpenFileRequest request)
    {
        DeviceServices.Open("launcher", request.File!.FullPath);
        return Task.FromResult(true);
    }

    public Task<bool> TryOpenAsync(Uri uri) => OpenAsync(uri);
}

sealed class DeviceMap : IMap
{
    public Task OpenAsync(double latitude, double longitude, MapLaunchOptions options)
    {
        DeviceServices.Open("map", string.Create(CultureInfo.InvariantCulture, $"{latitude},{longitude}")
            + (string.IsNullOrEmpty(options.Name) ? "" : " " + options.Name));
        return Task.CompletedTask;
    }

    public Task OpenAsync(Placemark placemark, MapLaunchOptions options)
    {
        DeviceServices.Open("map", string.Join(", ", new[] { placemark.Thoroughfare, placemark.Locality,
            placemark.AdminArea, placemark.PostalCode, placemark.CountryName }.Where(part => !string.IsNullOrEmpty(part))));
        return Task.CompletedTask;
    }

    public async Task<bool> TryOpenAsync(double latitude, double longitude, MapLaunchOptions options)
    {
        await OpenAsync(latitude, longitude, options);
        return true;
    }

    public async Task<bool> TryOpenAsync(Placemark placemark, MapLaunchOptions options)
    {
        await OpenAsync(placemark, options);
        return true;
    }
}

sealed class DevicePhoneDialer : IPhoneDialer
{
    /// <summary>
    /// This is always true here, whereas MAUI reports whether the device can place calls.
    /// </summary>
    public bool IsSupported => true;

    public void Open(string number) => DeviceServices.Open("dialer", number);
}

sealed class DeviceEmail : IEmail
{
    public bool IsComposeSupported => true;

    public Task ComposeAsync(EmailMessage? message)
    {
        DeviceServices.Open("email", message == null ? ""
            : $"to {string.Join(", ", message.To ?? new())}: {message.Subject} | {message.Body}");
        return Task.CompletedTask;
    }
}
