/*
 * Builds login URIs from a code verifier; the high-access variant also takes a request identifier.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Authenticate
{
    public interface ILoginService
    {
        Task<string> GetUriAsync(string codeVerifier, CancellationToken cancellationToken);
        Task<string> GetHighAccessTokenUriAsync(string codeVerifier, string requestId, CancellationToken cancellationToken);
    }
}
