/*
 * Authorizes one request by its identifier and returns the authorize response.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;

namespace DradaDor.Core.Services.Authorize
{
    public interface IAuthorizeService
    {
        Task<AuthorizeResponse> AuthorizeAsync(string requestId, CancellationToken cancellationToken);
    }
}
