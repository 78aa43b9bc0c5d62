/*
 * Keeps one cached HttpClient per redirect setting. Each client is created lazily on its first
 * request, using a handler from the injected message handler factory. Later calls with the same
 * flag return the cached instance.
 */
using System.Threading;
using System.Net.Http;
using System.Threading.Tasks;
using DradaDor.Base.Api;
using DradaDor.Base.ErrorManagement;

namespace DradaDor.Droid.Api
{

    public class AndroidHttpClientFactory : IHttpClientFactory
    {
        private readonly IHttpMessageHandlerFactory _httpMessageHandlerFactory;

        /// <summary>
        /// Client whose handler was requested with handleRedirect false. It is reused for every
        /// later non-redirect call.
        /// </summary>
        private HttpClient _client;
        /// <summary>
        /// Client whose handler was requested with handleRedirect true. It is kept separately so
        /// the two redirect settings never share a handler.
        /// </summary>
        private HttpClient _clientWithRedirect;

        public AndroidHttpClientFactory(IHttpMessageHandlerFactory httpMessageHandlerFactory)
        {
            _httpMessageHandlerFactory = httpMessageHandlerFactory;
        }

        public async Task<HttpClient> GetOrCreateAsync(bool handleRedirect, CancellationToken cancellationToken)
        {
            if (!handleRedirect && _client is not null)
            {
                return _client;
            }

            if (handleRedirect && _clientWithRedirect is not null)
            {
                return _clientWithRedirect;
            }

            // The flag is forwarded so the handler factory can set up redirect handling. The
            // HttpClient itself is built the same way in both branches below.
            var androidClientHandler = await _httpMessageHandlerFactory
                .CreateAsync(cancellationToken, handleRedirect)
                .ConfigureAwait(false);

            if (!handleRedirect)
            {
                _client = new HttpClient(androidClientHandler);
                return _client;
            }

            _clientWithRedirect = new HttpClient(androidClientHandler);
            return _clientWithRedirect;
        }
    }
}
