// Stands in for FreshMvvm.Maui's FreshPageModelResolver: makes a page model and its page
// (…PageModels.XPageModel → …Pages.XPage, same assembly) from the app's DI container, binds them and
// calls Init.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace FreshMvvm.Maui;

public static class FreshPageModelResolver
{
    /// <summary>The built app's services; set by UseFreshMvvm when the MauiApp is built.</summary>
    internal static IServiceProvider? Services { get; set; }

    public static Page ResolvePageModel<T>(object? initData = null) where T : FreshBasePageModel =>
        ResolvePageModel(typeof(T), initData, null);

    internal static Page ResolvePageModel(Type pageModelType, object? initData, FreshBasePageModel? previous)
    {
        var services = Services ?? throw new InvalidOperationException("FreshMvvm needs builder.UseFreshMvvm() and a built MauiApp.");
        var pageModel = (FreshBasePageModel)ActivatorUtilities.GetServiceOrCreateInstance(services, pageModelType);

        var pageTypeName = pageModelType.FullName!.Replace(".PageModels.", ".Pages.");
        pageTypeName = pageTypeName.Substring(0, pageTypeName.Length - "Model".Length);
        var pageType = pageModelType.Assembly.GetType(pageTypeName)
            ?? throw new InvalidOperationException($"No page {pageTypeName} for {pageModelType.FullName}.");
        var page = (Page)ActivatorUtilities.GetServiceOrCreateInstance(services, pageType);

        page.BindingContext = pageModel;
        pageModel.CoreMethods = new PageModelCoreMethods(page, pageModel) { PreviousPageModel = previous };
        pageModel.Init(initData!);
        return page;
    }
}
