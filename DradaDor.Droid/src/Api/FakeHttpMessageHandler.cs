/*
 * Android HTTP handler that first offers each request to an injected delegate. When the delegate
 * gives no response, the request goes over the network through the base AndroidClientHandler.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Android.Net;
using DradaDor.Base.Api;

namespace DradaDor.Droid.Api
{

    public class FakeHttpMessageHandler : AndroidClientHandler
    {
        private readonly IFakeHttpMessageHandlerDelegate _messageHandlerDelegate;

        public FakeHttpMessageHandler(IFakeHttpMessageHandlerDelegate messageHandlerDelegate)
        {
            _messageHandlerDelegate = messageHandlerDelegate;
        }

        protected async override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var response = await _messageHandlerDelegate.SendAsync(request).ConfigureAwait(false);

            // A null response means the delegate does not fake this request. Any non-null response
            // is returned unchanged, without touching the network.
            if (response == null)
            {
                response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
            }

            return response;
        }
    }
}
