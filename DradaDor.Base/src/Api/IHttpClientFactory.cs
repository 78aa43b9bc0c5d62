/*
 * Asynchronously supplies an HttpClient chosen by a redirect-handling flag, with cancellation.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.Api
{
    public interface IHttpClientFactory
    {
        Task<HttpClient> GetOrCreateAsync(bool handleRedirect, CancellationToken cancellationToken);
    }
}
