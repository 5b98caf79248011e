// Stands in for the phone's main-thread dispatcher behind MAUI's DispatcherProvider (and MainThread,
// Device.StartTimer, BindableObject.Dispatcher): work dispatched to the main thread runs at once on the
// calling thread, so every caller sees it done when Dispatch returns; timers tick on the thread pool.
using Microsoft.Maui.Dispatching;

namespace Maui.Device;

sealed class DeviceDispatcherProvider(IDispatcher dispatcher) : IDispatcherProvider
{
    public IDispatcher? GetForCurrentThread() => dispatcher;
}

sealed class DeviceDispatcher : IDispatcher
{
    public bool IsDispatchRequired => false;

    public bool Dispatch(Action action)
    {
        action();
        return true;
    }

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        Task.Delay(delay).ContinueWith(_ => action());
        return true;
    }

    public IDispatcherTimer CreateTimer() => new DeviceDispatcherTimer();
}

sealed class DeviceDispatcherTimer : IDispatcherTimer
{
    readonly Timer timer;

    public DeviceDispatcherTimer() => timer = new Timer(_ => OnTick());

    public TimeSpan Interval { get; set; }

    public bool IsRepeating { get; set; } = true;

    public bool IsRunning { get; private set; }

    public event EventHandler? Tick;

    public void Start()
    {
        IsRunning = true;
        timer.Change(Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);
    }

    public void Stop()
    {
        IsRunning = false;
        timer.Change(Timeout.Infinite, Timeout.Infinite);
    }

    void OnTick()
    {
        if (!IsRunning)
            return;
        if (!IsRepeating)
            IsRunning = false;
        Tick?.Invoke(this, EventArgs.Empty);
    }
}
