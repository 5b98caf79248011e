using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Prisatix.MAUI.Binding.Android;

namespace Prisatix.MAUI
{
    /// <summary>
    /// Sends each request on through the inner handler inside an action entered for it. When the
    /// action gives a request tag, the tag goes out in the action's tag header and the request is
    /// timed by the binding.
    /// </summary>
    internal sealed class MonitoringHttpHandler : DelegatingHandler
    {
        public MonitoringHttpHandler(HttpMessageHandler innerHandler) : base(innerHandler)
        {
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var action = global::Prisatix.MAUI.Binding.Android.Prisatix.EnterAction($"{request.Method} {request.RequestUri}")!;
            try
            {
                var header = action.RequestTagHeader;
                var tag = action.RequestTag;
                RequestTiming? timing = null;
                if (!string.IsNullOrEmpty(header) && !string.IsNullOrEmpty(tag))
                {
                    request.Headers.TryAddWithoutValidation(header, tag);
                    timing = new RequestTiming(tag);
                    timing.StartWebRequestTiming();
                }
                var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
                timing?.StopWebRequestTiming(request.RequestUri?.ToString(), (int)response.StatusCode, response.ReasonPhrase);
                return response;
            }
            finally
            {
                action.LeaveAction();
            }
        }

        /// <summary>The binding's timing of one tagged request.</summary>
        private sealed class RequestTiming : WebRequestTiming
        {
            public RequestTiming(string tag) : base(tag)
            {
            }
        }
    }
}
