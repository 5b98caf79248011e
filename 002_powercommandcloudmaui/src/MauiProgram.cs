/*
 * Builds the MAUI app by registering the app class, the community toolkit and FreshMvvm. It then
 * registers the shared services as singletons, so every page model gets the same instances. Page
 * models and pages are found by reflection and registered as transient. Four popups are paired
 * with their page models.
 */
using CommunityToolkit.Maui;
using Controls.UserDialogs.Maui;
using FreshMvvm.Maui;
using powercommandcloud_maui.Constants;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.PageModels.PopupPageModels;
using powercommandcloud_maui.Pages.PopupPages;
using powercommandcloud_maui.Services.ClientInfoServices;
using powercommandcloud_maui.Services.ServiceHelpers;
using Prisatix.MAUI.Features.Monitoring;

namespace powercommandcloud_maui
{
    /// <summary>
    /// The app's start, called by the platform: the packages, the services, and every page model,
    /// page and popup, resolved by the page models' constructors and FreshMvvm.
    /// </summary>
    public static class MauiProgram
    {
        public static MauiApp CreateMauiApp()
        {
            var builder = MauiApp.CreateBuilder();
            builder
                .UseMauiApp<App>()
                .UseMauiCommunityToolkit()
                .UseFreshMvvm();

            builder.Services.AddSingleton<IUserDialogs, UserDialogs>();
            builder.Services.AddSingleton<ErrorLogger>();
            builder.Services.AddSingleton<ServiceHelper>();
            builder.Services.AddSingleton<IClientInfoServices, ClientInfoServices>();
            builder.Services.AddSingleton<ApplicationPreferences>();
            // Registers an already-made instance, so the container hands out Agent.Instance itself
            // and never constructs one.
            builder.Services.AddSingleton<IMonitoringService>(Prisatix.MAUI.Agent.Instance);

            // Every page model and page: FreshMvvm finds Pages.XPage for PageModels.XPageModel.
            foreach (var type in typeof(MauiProgram).Assembly.GetTypes().Where(t => !t.IsAbstract && (typeof(FreshBasePageModel).IsAssignableFrom(t) || typeof(Page).IsAssignableFrom(t))))
            {
                // Transient, so each navigation resolves a fresh page and page model whose
                // constructors receive the singletons above.
                builder.Services.AddTransient(type);
            }

            // AddTransientPopup pairs each popup with its page model for IPopupService, which
            // every page model receives through the base constructor.
            builder.Services.AddTransientPopup<SalesForcePopupPage, SalesForcePopupPageModel>();
            builder.Services.AddTransientPopup<SalesForceLoginErrorPopupPage, SalesForceLoginErrorPopupPageModel>();
            builder.Services.AddTransientPopup<PasscodePopupPage, PasscodePopupPageModel>();
            builder.Services.AddTransientPopup<NotificationsAlertPopupPage, NotificationsAlertPopupPageModel>();

            return builder.Build();
        }
    }
}
