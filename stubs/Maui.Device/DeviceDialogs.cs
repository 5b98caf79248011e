// Stands in for the phone's alert dialogs (the on-screen dialog the platform shows for an alert or a
// confirmation): the dialog stays pending until the person answers it through Answer.
namespace Maui.Device;

/// <summary>A dialog on the screen. Cancel is null for an alert that has only one button.</summary>
public sealed class DeviceDialog
{
    internal readonly TaskCompletionSource<bool> Result = new();

    internal DeviceDialog(string title, string message, string accept, string? cancel)
    {
        Title = title;
        Message = message;
        Accept = accept;
        Cancel = cancel;
    }

    public string Title { get; }
    public string Message { get; }
    public string Accept { get; }
    public string? Cancel { get; }
}

public static class DeviceDialogs
{
    static readonly object gate = new();
    static readonly List<DeviceDialog> pending = new();

    /// <summary>Raised when a dialog is shown or answered.</summary>
    public static event Action? Changed;

    /// <summary>The dialogs waiting for an answer, oldest first; the last one is on top.</summary>
    public static IReadOnlyList<DeviceDialog> Pending
    {
        get { lock (gate) return pending.ToArray(); }
    }

    /// <summary>The dialog on top, the one Answer answers.</summary>
    public static DeviceDialog? Current
    {
        get { lock (gate) return pending.LastOrDefault(); }
    }

    /// <summary>Shows a dialog; the task completes with true for accept, false for cancel.</summary>
    public static Task<bool> Show(string title, string message, string accept, string? cancel)
    {
        var dialog = new DeviceDialog(title, message, accept, cancel);
        lock (gate)
            pending.Add(dialog);
        Changed?.Invoke();
        return dialog.Result.Task;
    }

    /// <summary>Answers the dialog on top (accept, or cancel); false when no dialog is showing.</summary>
    public static bool Answer(bool accept)
    {
        DeviceDialog? dialog;
        lock (gate)
        {
            dialog = pending.LastOrDefault();
            if (dialog == null)
                return false;
            pending.Remove(dialog);
        }
        Changed?.Invoke();
        dialog.Result.SetResult(accept);
        return true;
    }

    internal static void Clear()
    {
        lock (gate)
            pending.Clear();
        Changed?.Invoke();
    }
}
