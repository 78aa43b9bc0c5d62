/*
 * Contract for the authorize call, which returns the access code taken from a redirect.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Api.V2.Authorize
{
    public interface IAuthorizeApi
    {
        Task<Models.AuthorizeResponse> AuthorizeAsync(string uri, string requestId, CancellationToken cancellationToken);
    }
}
