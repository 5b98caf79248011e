using System;
using System.Net.Http;
using Prisatix.MAUI.Binding.Android.Conf;
using Prisatix.MAUI.Binding.Android.Data;
using Prisatix.MAUI.Features.Monitoring;
using BindingAgent = Prisatix.MAUI.Binding.Android.Prisatix;

namespace Prisatix.MAUI
{
    /// <summary>The monitoring agent the app calls; each call goes to the agent binding.</summary>
    public sealed class Agent : IMonitoringService
    {
        private Agent()
        {
        }

        public static Agent Instance { get; } = new Agent();

        public void Start(Configuration configuration) => BindingAgent.Startup(configuration);

        public void EndVisit() => BindingAgent.EndVisit();

        public IRootAction EnterAction(string actionName) => new RootAction(BindingAgent.EnterAction(actionName)!);

        /// <summary>Tags the current session with the user.</summary>
        public void IdentifyUser(string userId)
        {
            var session = Session.CurrentSession();
            if (session != null)
                session.UserTag = userId;
        }

        /// <summary>Reports the error with the exception as a Java throwable (its text when it is a .NET exception).</summary>
        public void ReportError(string errorName, Exception? exception)
        {
            var throwable = exception == null ? null : exception as Java.Lang.Throwable ?? new Java.Lang.Throwable(exception.ToString());
            BindingAgent.ReportError(errorName, throwable);
        }

        public HttpMessageHandler GetHttpMessageHandler(HttpClientHandler innerHandler) => new MonitoringHttpHandler(innerHandler);
    }
}
