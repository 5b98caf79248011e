/*
 * Boots the app: builds API settings for the static environment, loads the saved language, starts
 * the agent with the settings' beacon URL and application ID, and shows the login page inside a
 * navigation container. Static members hold session state that pages share, such as the chosen
 * account, site and asset, token expiry and whether the login page is showing. On sleep the
 * agent's visit ends. On resume the agent restarts, non-login screens are told to log out, and the
 * language is read again.
 */
using System;
using System.Collections.Generic;
using FreshMvvm.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Storage;
using powercommandcloud_maui.Misc;
using powercommandcloud_maui.Misc.Constants;
using powercommandcloud_maui.Misc.Enums;
using powercommandcloud_maui.PageModels;
using powercommandcloud_maui.Services.ServiceModels;
using CommunityToolkit.Mvvm.Messaging;

namespace powercommandcloud_maui
{
    public partial class App : Application
    {
        public static APIEnvironmentSettings appEnvironmenSettings { get; set; }
        /// <summary>
        /// The constructor reads this only once, to choose the settings, so changing it later does
        /// not reconfigure appEnvironmenSettings here.
        /// </summary>
        public static AppEnvironment environment = AppEnvironment.Production;
        public static string? PreferredAccountName = null;
        public static string? SelectedAccountName = string.Empty;
        public static string SelectedAccountAddress = string.Empty;
        public static IEnumerable<AccountInfoModel>? Accounts;
        public static ProfileInfoModel? ProfileInfoModel;
        public static string AppReleaseDate = "17th September 2024";
        public static string SelectedSiteName = string.Empty;
        public static Guid AppSelectedSiteID = new Guid();
        public static Guid AppSelectedAssetID = new Guid();
        public static string? PopupMessage;
        public static string LanguagePreference = "en";
        public static bool Reload = false;
        public static object? ParentWindow { get; set; }

        public static string? currentLoginUserID { get; set; }
        public static DateTime AuthTokenExpiresOn { get; set; }
        public static string AppAuthCode { get; set; } = null!;
        public static string ReloadCurrentPage = string.Empty;
        public static bool isArrow { get; set; } = false;
        /// <summary>
        /// OnResume reads this flag to decide whether to broadcast the LogOut message.
        /// </summary>
        public static bool IsLoginPage { get; set; } = false;

        public App()
        {
            InitializeComponent();
            appEnvironmenSettings = new APIEnvironmentSettings();
            // A second instance is configured and then replaces the first one, so the settings
            // match environment before the agent uses them.
            APIEnvironmentSettings appEnvironmenSetting = new APIEnvironmentSettings();
            appEnvironmenSetting.enviromentSettings(environment);
            appEnvironmenSettings = appEnvironmenSetting;
            // When the key is absent, LanguagePreference keeps its "en" default.
            if (Preferences.ContainsKey(AppConstants.UserLanguage))
            {

                LanguagePreference = Preferences.Get(AppConstants.UserLanguage, "en");
            }
            VersionTracking.Track();

            Page initpage;
            initpage = FreshPageModelResolver.ResolvePageModel<LoginPageModel>();
            
            // The agent is started before the page is shown, so activity on the login page can be
            // tracked.
            PrisatixConnection(appEnvironmenSettings);

            FreshNavigationContainer navigationContainer = new FreshNavigationContainer(initpage);
            navigationContainer.BarBackgroundColor = Microsoft.Maui.Graphics.Color.FromArgb("#FF0000");
            navigationContainer.BarTextColor = Microsoft.Maui.Graphics.Color.FromArgb("#FFFFFF");
            MainPage = navigationContainer;
        }

        private static void PrisatixConnection(APIEnvironmentSettings appEnvironmenSettings)
        {

            string PrisatixBeaconUrl = appEnvironmenSettings.PrisatixBeaconUrl;
            string PrisatixApplicationID = appEnvironmenSettings.PrisatixApplicationID;
            Prisatix.MAUI.Agent.Instance.Start(new Prisatix.MAUI.ConfigurationBuilder
            (PrisatixBeaconUrl,
             PrisatixApplicationID).BuildConfiguration());
        }
        protected override async void OnResume()
        {
            base.OnResume();

            try
            {
                PrisatixConnection(appEnvironmenSettings);
                // Resuming on any screen other than login sends LogOut to registered listeners,
                // which forces the user back through login.
                if(!IsLoginPage)
                {
                    WeakReferenceMessenger.Default.Send(new AppMessage("LogOut"));
                }
            }
            catch (Exception)
            {

            }


            if (Microsoft.Maui.Storage.Preferences.ContainsKey(AppConstants.UserLanguage))
            {

                LanguagePreference = Microsoft.Maui.Storage.Preferences.Get(AppConstants.UserLanguage, "en");

            }

        }

        protected override void OnSleep()
        {
            base.OnSleep();
            // This ends the visit opened by Start, and OnResume starts the agent again.
            Prisatix.MAUI.Agent.Instance.EndVisit();
        }
    }
}
