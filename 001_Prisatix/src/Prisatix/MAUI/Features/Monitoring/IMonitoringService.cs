namespace Prisatix.MAUI.Features.Monitoring
{
    /// <summary>
    /// The monitoring agent as a service the app's pages take from DI; <see cref="Agent.Instance"/>
    /// is the one to register.
    /// </summary>
    public interface IMonitoringService
    {
    }
}
