namespace powercommandcloud_maui.Constants
{
    /// <summary>
    /// The app-wide preferences handed to the menu page; the values themselves live in
    /// Preferences under the AppConstants keys.
    /// </summary>
    public class ApplicationPreferences
    {
    }
}
