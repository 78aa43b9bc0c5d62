/*
 * Opens, or builds, a URL that carries an autoconnect token. The target is looked up by the key
 * given at construction, and a token is requested for that target. The token is appended as a
 * query parameter whose name comes from the target. When no token is returned, nothing is opened
 * and no URL is built.
 */
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Utilities;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Browser
{
    public class AuthenticateBrowserStrategy : IBrowserAuthentificationStrategy
    {
        private readonly ITokenManager _tokenManager;
        private readonly IBrowserService _browserService;
        private readonly string _autoConnectTarget;

        public AuthenticateBrowserStrategy(ITokenManager tokenManager, IBrowserService browserService, string autoConnectTarget)
        {
            _tokenManager = tokenManager;
            _browserService = browserService;
            _autoConnectTarget = autoConnectTarget;
        }

        public async Task OpenAsync(string url, CancellationToken cancellationToken)
        {
            (var target, string token) = await GetAutoconnectInformationAsync(cancellationToken);
            // A null token makes opening a silent no-op rather than opening the plain URL.
            if (token == null)
            {
                return;
            }

            var completeUrl = AddAutoconnectParameters(url, target, token);
            cancellationToken.ThrowIfCancellationRequested();
            await _browserService.OpenExternallyAsync(completeUrl.ToString(), cancellationToken, true);
        }

        public async Task<string> GetAutoconnectUrlAsync(string url, CancellationToken cancellationToken)
        {
            (var target, string token) = await GetAutoconnectInformationAsync(cancellationToken);
            // Callers receive null, not the unchanged URL, when no token is available.
            if (token == null)
            {
                return null;
            }

            var completeUrl = AddAutoconnectParameters(url, target, token);

            return completeUrl.ToString();
        }

        private async Task<(Models.Configuration.AutoconnectTarget target, string token)> GetAutoconnectInformationAsync(CancellationToken cancellationToken)
        {
            // The key is resolved again on every call, so nothing about the target or the token is
            // kept in this class.
            var target = await _tokenManager.GetAutoconnectTargetFromKeyAsync(_autoConnectTarget, cancellationToken);
            var token = await _tokenManager.GetAutoconnectTokenAsync(target, cancellationToken);

            return (target, token);
        }

        private Uri AddAutoconnectParameters(string url, Models.Configuration.AutoconnectTarget target, string token)
        {
            // Only the single token parameter is added; building the final URL is left to
            // UriUtilities.AddParameters.
            var parameters = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(target.TokenQueryParameterName, token)
            };

            return UriUtilities.AddParameters(url, parameters);
        }
    }
}
