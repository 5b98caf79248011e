// Stands in for FreshMvvm.Maui's registration on the MAUI app builder (UseFreshMvvm): lets the page
// model resolver reach the built app's services.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Maui.Hosting;

namespace FreshMvvm.Maui;

public static class FreshMvvmHostExtensions
{
    public static MauiAppBuilder UseFreshMvvm(this MauiAppBuilder builder)
    {
        builder.Services.TryAddEnumerable(ServiceDescriptor.Transient<IMauiInitializeService, FreshMvvmInitializer>());
        return builder;
    }

    sealed class FreshMvvmInitializer : IMauiInitializeService
    {
        public void Initialize(IServiceProvider services) => FreshPageModelResolver.Services = services;
    }
}
