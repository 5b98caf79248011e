using Microsoft.Maui.ApplicationModel;

namespace powercommandcloud_maui.NotificationPermissions
{
    /// <summary>
    /// A MAUI permission that maps to Android's POST_NOTIFICATIONS. This permission has to be
    /// requested at runtime.
    /// </summary>
    public class NotificationPermission : Permissions.BasePlatformPermission
    {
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
    }
}
