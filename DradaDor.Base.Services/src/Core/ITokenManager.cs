/*
 * Token lifecycle contract: obtain a Token from a code and code verifier, refresh and store
 * tokens, check expiry, resolve autoconnect targets and their tokens, and read the user login
 * token and scopes.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Base.Services.Core
{
    public interface ITokenManager
    {
        /// <summary>
        /// Unlike the overload below, this one names the TokenType that the code and verifier are
        /// used for.
        /// </summary>
        Task<Token> RetrieveAsync(Models.Enums.Token.TokenType tokenType, String code, String codeVerifier, CancellationToken cancellationToken);

        Task<Token> RetrieveAsync(String code, String codeVerifier, CancellationToken cancellationToken);

        Task RefreshAndStoreAsync(Boolean shouldForceRenew, CancellationToken cancellationToken);

        Task<Boolean> IsTokenExpiredAsync(Models.Enums.Token.TokenType tokenType, CancellationToken cancellationToken);

        Task<Boolean> IsAccessTokenExpiredAsync(CancellationToken cancellationToken);

        /// <summary>
        /// A string key resolves to an AutoconnectTarget, which GetAutoconnectTokenAsync can then
        /// take, so the two calls run in that order.
        /// </summary>
        Task<AutoconnectTarget> GetAutoconnectTargetFromKeyAsync(String targetKey, CancellationToken cancellationToken);

        Task<String> GetAutoconnectTokenAsync(AutoconnectTarget target, CancellationToken cancellationToken);

        Task<String> GetUserLoginTokenAsync(CancellationToken cancellationToken);

        Task<String> GetUserLoginScopesAsync(CancellationToken cancellationToken);

        Task<bool> IsTokenTypeEnabledAsync(Models.Enums.Token.TokenType tokenType, CancellationToken cancellationToken);
    }
}
