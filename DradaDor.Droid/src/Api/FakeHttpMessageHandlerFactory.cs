/*
 * Builds FakeHttpMessageHandler instances that all share the delegate injected here.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Api;
using DradaDor.Base.ErrorManagement;
using DradaDor.Models.Attributes;

namespace DradaDor.Droid.Api
{
    public class FakeHttpMessageHandlerFactory : IHttpMessageHandlerFactory
    {
        private readonly IFakeHttpMessageHandlerDelegate _messageHandlerDelegate;

        [Preserve]
        public FakeHttpMessageHandlerFactory(IFakeHttpMessageHandlerDelegate messageHandlerDelegate)
        {
            _messageHandlerDelegate = messageHandlerDelegate;
        }

        /// <summary>
        /// Each call returns a new handler. Both the token and handleRedirect are ignored, so
        /// redirect and non-redirect clients get the same kind of handler.
        /// </summary>
        public Task<HttpMessageHandler> CreateAsync(CancellationToken cancellationToken, bool handleRedirect = false)
        {
            return Task.FromResult<HttpMessageHandler>(new FakeHttpMessageHandler(_messageHandlerDelegate));
        }
    }
}
