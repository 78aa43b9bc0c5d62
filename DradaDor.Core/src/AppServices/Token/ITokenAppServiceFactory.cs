/*
 * Declares the token operations; each returns a task wrapping a service for a Token model and
 * takes a dictionary of local form data alongside its own inputs.
 */
using DradaDor.Base.AppService;
using DradaDor.Models;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.AppServices.Token
{
    /// <summary>
    /// Factory for token app services: code exchange, refresh and auto-connect.
    /// </summary>
    public interface ITokenAppServiceFactory
    {
        /// <summary>
        /// Pairs the code with its verifier, as in an OAuth PKCE code exchange.
        /// </summary>
        Task<IAppServiceBase<global::DradaDor.Models.Token>> GetTokenAsync(string code,string codeVerifier, Dictionary<string, string> localFormData, CancellationToken cancellationToken);

        Task<IAppServiceBase<global::DradaDor.Models.Token>> RefreshTokenAsync(string refreshToken, Dictionary<string, string> localFormData, CancellationToken cancellationToken);

        Task<IAppServiceBase<global::DradaDor.Models.Token>> GetAutoConnectTokenAsync(string accessToken, string targetId, Dictionary<string, string> localFormData, CancellationToken cancellationToken);
    }
}
