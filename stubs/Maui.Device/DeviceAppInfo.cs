// Stands in for the phone's package information behind MAUI's AppInfo: the running app's name and
// version, read from the assembly of the MAUI Application (or the entry assembly before there is one).
using System.Reflection;
using Microsoft.Maui.ApplicationModel;

namespace Maui.Device;

sealed class DeviceAppInfo : IAppInfo
{
    static Assembly App => Microsoft.Maui.Controls.Application.Current?.GetType().Assembly ?? Assembly.GetEntryAssembly()!;

    public string PackageName => App.GetName().Name!;

    public string Name => App.GetCustomAttribute<AssemblyTitleAttribute>()?.Title ?? PackageName;

    public string VersionString =>
        App.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion.Split('+')[0]
        ?? App.GetName().Version!.ToString(3);

    public Version Version => App.GetName().Version!;

    public string BuildString => App.GetName().Version!.Revision.ToString();

    public AppTheme RequestedTheme => AppTheme.Light;

    public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;

    public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;

    public void ShowSettingsUI() => DeviceServices.Open("settings", PackageName);
}
