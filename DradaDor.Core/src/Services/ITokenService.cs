/*
 * Obtains tokens three ways: exchanging an authorization code with its code verifier, refreshing
 * with a refresh token, and auto-connecting with an access token and a target id; each call also
 * carries a dictionary of extra form data.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;

namespace DradaDor.Core.Services
{
    public interface ITokenService
    {
        Task<Token> GetTokenAsync(string code, string codeVerifier, Dictionary<string, string> localFormData, CancellationToken cancellationToken);

        Task<Token> RefreshTokenAsync(string refreshToken, Dictionary<string, string> localFormData, CancellationToken cancellationToken);

        Task<Token> GetAutoconnectTokenAsync(string accessToken, string targetId, Dictionary<string, string> localFormData, CancellationToken cancellationToken);
    }
}
