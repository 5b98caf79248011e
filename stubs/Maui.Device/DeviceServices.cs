// Stands in for the phone's platform services that MAUI's plain net10.0 build leaves unimplemented:
// installs this folder's Preferences, AppInfo, dispatcher (and with it MainThread), Browser, Launcher,
// Map, PhoneDialer and Email through MAUI's own internal SetDefault/SetCurrent members, and the named
// font sizes through DependencyService, and keeps what the phone would open.
using System.Reflection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Storage;

namespace Maui.Device;

/// <summary>What the phone was asked to open: Kind is browser, launcher, map, dialer, email or settings.</summary>
public sealed record DeviceOpen(string Kind, string Target);

public static class DeviceServices
{
    static readonly object gate = new();
    static readonly List<DeviceOpen> opened = new();
    static DevicePreferences? preferences;

    /// <summary>Raised for each thing the phone opens.</summary>
    public static event Action<DeviceOpen>? Opening;

    /// <summary>Everything the phone opened since Install (or the last Reset), oldest first.</summary>
    public static IReadOnlyList<DeviceOpen> Opened
    {
        get { lock (gate) return opened.ToArray(); }
    }

    /// <summary>
    /// Installs the device's services into MAUI. Call it once, before anything touches VersionTracking;
    /// later calls do nothing. Preferences live in memory, or in preferencesFile when one is given.
    /// </summary>
    public static void Install(string? preferencesFile = null)
    {
        lock (gate)
        {
            if (preferences != null)
                return;
            preferences = new DevicePreferences(preferencesFile);

            SetInternal(typeof(Preferences), "SetDefault", preferences);
            SetInternal(typeof(AppInfo), "SetCurrent", new DeviceAppInfo());

            var dispatcher = new DeviceDispatcher();
            DispatcherProvider.SetCurrent(new DeviceDispatcherProvider(dispatcher));
            SetInternal(typeof(MainThread), "SetCustomImplementation",
                (Func<bool>)(() => !dispatcher.IsDispatchRequired),
                (Action<Action>)(action => dispatcher.Dispatch(action)));

            SetInternal(typeof(Browser), "SetDefault", new DeviceBrowser());
            SetInternal(typeof(Launcher), "SetDefault", new DeviceLauncher());
            SetInternal(typeof(Map), "SetDefault", new DeviceMap());
            SetInternal(typeof(PhoneDialer), "SetDefault", new DevicePhoneDialer());
            SetInternal(typeof(Email), "SetDefault", new DeviceEmail());
            DependencyService.RegisterSingleton<Microsoft.Maui.Controls.Internals.IFontNamedSizeService>(new DeviceFontSizes());
        }
    }

    /// <summary>
    /// Forgets the kept preferences (every shared name), what was opened, the pending dialogs and the
    /// version history read so far, so the next VersionTracking call starts as on a new install.
    /// </summary>
    public static void Reset()
    {
        lock (gate)
        {
            preferences?.ClearAll();
            opened.Clear();
        }
        DeviceDialogs.Clear();
        SetInternal(typeof(VersionTracking), "SetDefault", new object?[] { null });
    }

    internal static void Open(string kind, string target)
    {
        var open = new DeviceOpen(kind, target);
        lock (gate)
            opened.Add(open);
        Opening?.Invoke(open);
    }

    static void SetInternal(Type facade, string method, params object?[] arguments) =>
        facade.GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic)!.Invoke(null, arguments);
}
