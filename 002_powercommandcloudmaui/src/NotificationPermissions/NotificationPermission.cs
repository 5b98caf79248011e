using Microsoft.Maui.ApplicationModel;

namespace powercommandcloud_maui.NotificationPermissions
{
    /// <summary>
    /// A MAUI permission that maps to Android's POST_NOTIFICATIONS. This permission has to be
    /// requested at runtime.
    /// </summary>
    public class NotificationPermission : Permissions.BasePlatformPermission
    {
#if ANDROID
        public override (string androidPermission, bool isRuntime)[] RequiredPermissions
        {
            get
            {
                var permissions = new List<(string androidPermission, bool isRuntime)>
                {
                   (Android.Manifest.Permission.PostNotifications, true),
                };

                return permissions.ToArray();
            }
        }
#else
        // MAUI's plain net10.0 build has no platform answer for a permission (it throws); a platform
        // without a runtime notification permission answers Granted.
        public override Task<PermissionStatus> CheckStatusAsync() => Task.FromResult(PermissionStatus.Granted);

        public override Task<PermissionStatus> RequestAsync() => Task.FromResult(PermissionStatus.Granted);
#endif
    }
}
