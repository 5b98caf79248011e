// Stands in for Controls.UserDialogs.Maui's UserDialogs, the IUserDialogs implementation: keeps the
// loading indicator and the toasts shown as state the host shows, and puts alerts and confirmations on
// the device's dialogs (Maui.Device.DeviceDialogs), where they wait for the person's answer.
using Maui.Device;

namespace Controls.UserDialogs.Maui;

public class UserDialogs : IUserDialogs
{
    readonly object gate = new();
    readonly List<ToastConfig> toasts = new();

    /// <summary>Raised when the loading indicator shows, hides or a toast is shown.</summary>
    public event Action? Changed;

    public bool IsLoading { get; private set; }

    public string? LoadingText { get; private set; }

    /// <summary>Every toast shown, oldest first.</summary>
    public IReadOnlyList<ToastConfig> Toasts
    {
        get { lock (gate) return toasts.ToArray(); }
    }

    public void ShowLoading(string? title = null, MaskType? maskType = null)
    {
        LoadingText = title;
        IsLoading = true;
        Changed?.Invoke();
    }

    public void HideHud()
    {
        IsLoading = false;
        LoadingText = null;
        Changed?.Invoke();
    }

    public void ShowToast(ToastConfig config)
    {
        lock (gate)
            toasts.Add(config);
        Changed?.Invoke();
    }

    public Task AlertAsync(string message, string title, string okText) => DeviceDialogs.Show(title, message, okText, null);

    public Task<bool> ConfirmAsync(string message, string title, string okText, string cancelText) =>
        DeviceDialogs.Show(title, message, okText, cancelText);
}
