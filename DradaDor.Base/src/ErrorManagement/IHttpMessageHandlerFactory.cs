/*
 * Contract that creates an HttpMessageHandler asynchronously, with handleRedirect defaulting to
 * false.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.ErrorManagement
{
    public interface IHttpMessageHandlerFactory
    {
        Task<HttpMessageHandler> CreateAsync(CancellationToken cancellationToken, bool handleRedirect = false);
    }
}
