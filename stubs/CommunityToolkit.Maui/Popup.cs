// Stands in for CommunityToolkit.Maui's Views.Popup: the base of the app's popup views. Shown by the
// popup service as the content of a page pushed modally; CloseAsync pops that page and hands the
// result to the ShowPopupAsync that opened it.
using Microsoft.Maui.Controls;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Views")]

namespace CommunityToolkit.Maui.Views;

public class Popup : ContentView
{
    internal Page? Host { get; set; }
    internal TaskCompletionSource<object?>? Result { get; set; }

    /// <summary>Whether the person may close the popup without choosing (back, or a tap outside it); it then closes with null.</summary>
    public bool CanBeDismissedByTappingOutsideOfPopup { get; set; } = true;

    /// <summary>Closes the popup; ShowPopupAsync completes with result.</summary>
    public async Task CloseAsync(object? result = null)
    {
        var host = Host!;
        Host = null;
        await host.Navigation.PopModalAsync();
        Result!.SetResult(result);
    }
}
