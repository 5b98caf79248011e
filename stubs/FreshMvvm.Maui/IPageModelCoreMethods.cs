// Stands in for FreshMvvm.Maui's IPageModelCoreMethods and its implementation: page-model-to-page-model
// navigation on the page's own MAUI Navigation, and the alert that waits for the person's answer.
using Maui.Device;
using Microsoft.Maui.Controls;

namespace FreshMvvm.Maui;

public interface IPageModelCoreMethods
{
    /// <summary>Resolves T with its page, calls Init(data) and pushes the page (modally when modal).</summary>
    Task PushPageModel<T>(object data, bool modal = false, bool animate = true) where T : FreshBasePageModel;

    /// <summary>Resolves T with its page, calls Init(null) and pushes the page.</summary>
    Task PushPageModel<T>(bool animate) where T : FreshBasePageModel;

    /// <summary>Pops this page model's page and calls ReverseInit(data) on the page model returned to.</summary>
    Task PopPageModel(object data);

    Task PopToRoot(bool animate);

    /// <summary>Shows an alert with one button; completes when the person answers it.</summary>
    Task DisplayAlert(string title, string message, string cancel);

    /// <summary>Takes this page model's page off the navigation stack.</summary>
    void RemoveFromNavigation();
}

sealed class PageModelCoreMethods(Page page, FreshBasePageModel pageModel) : IPageModelCoreMethods
{
    internal FreshBasePageModel? PreviousPageModel { get; set; }

    public async Task PushPageModel<T>(object data, bool modal = false, bool animate = true) where T : FreshBasePageModel
    {
        var next = FreshPageModelResolver.ResolvePageModel(typeof(T), data, pageModel);
        if (modal)
            await page.Navigation.PushModalAsync(next, animate);
        else
            await page.Navigation.PushAsync(next, animate);
    }

    public Task PushPageModel<T>(bool animate) where T : FreshBasePageModel => PushPageModel<T>(null!, false, animate);

    public async Task PopPageModel(object data)
    {
        var navigation = page.Navigation;
        FreshBasePageModel? returnedTo;
        if (navigation.ModalStack.Contains(page))
        {
            returnedTo = PreviousPageModel;
            await navigation.PopModalAsync();
        }
        else
        {
            var stack = navigation.NavigationStack;
            returnedTo = stack.Count > 1 ? stack[stack.Count - 2].BindingContext as FreshBasePageModel : null;
            await navigation.PopAsync();
        }
        returnedTo?.ReverseInit(data);
    }

    public Task PopToRoot(bool animate) => page.Navigation.PopToRootAsync(animate);

    public Task DisplayAlert(string title, string message, string cancel) => DeviceDialogs.Show(title, message, cancel, null);

    public void RemoveFromNavigation()
    {
        if (page.Navigation.ModalStack.Contains(page))
            page.Navigation.PopModalAsync();
        else
            page.Navigation.RemovePage(page);
    }
}
