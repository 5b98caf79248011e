// Stands in for CommunityToolkit.Maui's registrations on the MAUI app builder and service collection
// (UseMauiCommunityToolkit, AddTransientPopup).
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Views;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Maui.Hosting;

namespace CommunityToolkit.Maui;

public static class AppBuilderExtensions
{
    public static MauiAppBuilder UseMauiCommunityToolkit(this MauiAppBuilder builder)
    {
        builder.Services.TryAddSingleton<IPopupService, PopupService>();
        return builder;
    }

    /// <summary>Registers the popup view shown for TViewModel, both transient.</summary>
    public static IServiceCollection AddTransientPopup<TPopupView, TViewModel>(this IServiceCollection services)
        where TPopupView : Popup
        where TViewModel : class
    {
        services.AddTransient<TPopupView>();
        services.AddTransient<TViewModel>();
        services.AddSingleton(new PopupRegistration(typeof(TViewModel), typeof(TPopupView)));
        return services;
    }
}
