// Stands in for Controls.UserDialogs.Maui's IUserDialogs, ToastConfig, ToastPosition and MaskType:
// the loading indicator, toasts, alerts and confirmations the app's page models show.
using Microsoft.Maui.Graphics;

namespace Controls.UserDialogs.Maui;

public interface IUserDialogs
{
    /// <summary>Shows the loading indicator, with title as its text.</summary>
    void ShowLoading(string? title = null, MaskType? maskType = null);

    /// <summary>Hides the loading indicator.</summary>
    void HideHud();

    void ShowToast(ToastConfig config);

    /// <summary>Shows an alert; completes when the person answers it.</summary>
    Task AlertAsync(string message, string title, string okText);

    /// <summary>Shows a confirmation; true when the person chose okText.</summary>
    Task<bool> ConfirmAsync(string message, string title, string okText, string cancelText);
}

public enum MaskType
{
    Black,
}

public enum ToastPosition
{
    Bottom,
}

public class ToastConfig
{
    public string Message { get; set; } = "";
    public ToastPosition Position { get; set; }
    public TimeSpan Duration { get; set; }
    public Color? BackgroundColor { get; set; }
}
