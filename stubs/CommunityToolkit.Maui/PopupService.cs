// Stands in for CommunityToolkit.Maui's popup service (Core.IPopupService and its implementation):
// opens the popup view registered for a page model, resolved from the app's DI container, on the
// current window's modal navigation, and completes with the value the popup closes with.
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Views;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace CommunityToolkit.Maui.Core
{
    public interface IPopupService
    {
        /// <summary>Shows the popup view registered for TViewModel; completes with the value passed to its CloseAsync.</summary>
        Task<object?> ShowPopupAsync<TViewModel>();
    }
}

namespace CommunityToolkit.Maui
{
    sealed record PopupRegistration(Type ViewModel, Type View);

    sealed class PopupService(IServiceProvider services, IEnumerable<PopupRegistration> registrations) : IPopupService
    {
        public async Task<object?> ShowPopupAsync<TViewModel>()
        {
            var viewType = registrations.Last(registration => registration.ViewModel == typeof(TViewModel)).View;
            var popup = (Popup)services.GetRequiredService(viewType);
            var host = new PopupPage(popup);
            popup.Host = host;
            popup.Result = new TaskCompletionSource<object?>();

            var application = Application.Current!;
#pragma warning disable CS0618 // MainPage: the page before a window is opened
            var current = application.Windows.FirstOrDefault()?.Page ?? application.MainPage!;
#pragma warning restore CS0618
            await current.Navigation.PushModalAsync(host);
            return await popup.Result.Task;
        }
    }

    /// <summary>The modal page a popup is shown on.</summary>
    sealed class PopupPage : ContentPage
    {
        readonly Popup popup;

        public PopupPage(Popup popup)
        {
            this.popup = popup;
            Content = popup;
        }

        protected override bool OnBackButtonPressed()
        {
            if (popup.CanBeDismissedByTappingOutsideOfPopup)
                _ = popup.CloseAsync();
            return true;
        }
    }
}
