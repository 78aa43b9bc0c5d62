/*
 * Runs a complete code-flow authorization. It creates a PKCE verifier, asks LoginService for the
 * matching authorize URL and sends that URL to the authorize API. It then hands the returned code,
 * with the same verifier, to the token manager.
 */
using DradaDor.Api.V2.Authorize;
using DradaDor.Base.Helpers;
using DradaDor.Base.Services.Core;
using DradaDor.Core.Helpers;
using DradaDor.Core.Services.Authenticate;
using DradaDor.Models;
using DradaDor.Models.Enums.Token;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Authorize
{
    public class AuthorizeService : IAuthorizeService
    {
        private readonly IAuthorizeApi _authorizeApi;
        private readonly ILoginService _loginService;
        private readonly ITokenManager _tokenManager;

        public AuthorizeService(
            IAuthorizeApi authorizeApi,
            ILoginService loginService,
            ITokenManager tokenManager)
        {
            _authorizeApi = authorizeApi;
            _loginService = loginService;
            _tokenManager = tokenManager;
        }

        public async Task<AuthorizeResponse> AuthorizeAsync(string requestId, CancellationToken cancellationToken)
        {
            var codeVerifier = AuthorizeHelper.GenerateCodeVerifier();
            // A null, empty or whitespace requestId selects a low token and the plain URL. Any
            // other value selects a high token whose URL carries the requestId.
            var isRequestIdNullOrWhiteSpace = string.IsNullOrWhiteSpace(requestId);
            var tokenType = isRequestIdNullOrWhiteSpace ? TokenType.Low : TokenType.High;

            var optionalUri = isRequestIdNullOrWhiteSpace
                ? await _loginService.GetUriAsync(codeVerifier, cancellationToken).ConfigureAwait(false)
                : await _loginService.GetHighAccessTokenUriAsync(codeVerifier, requestId, cancellationToken)
                    .ConfigureAwait(false);

            var authorizeResponse = await _authorizeApi.AuthorizeAsync(optionalUri, requestId, cancellationToken)
                .ConfigureAwait(false);

            // A null response, or an empty or whitespace code, throws before any token request is
            // made.
            if (string.IsNullOrWhiteSpace(authorizeResponse?.Code))
            {
                throw new ArgumentException("Unable to retrieve Code for requestId");
            }

            // The same verifier and token type used for the URL go to the token manager, so the
            // exchange pairs with the challenge sent earlier.
            await _tokenManager.RetrieveAsync(tokenType, authorizeResponse.Code, codeVerifier, cancellationToken)
                .ConfigureAwait(false);

            return authorizeResponse;
        }
    }
}
