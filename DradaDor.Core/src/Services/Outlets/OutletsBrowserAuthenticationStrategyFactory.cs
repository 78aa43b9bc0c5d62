/*
 * Chooses how the outlets browser is authenticated, reading the country features configuration on
 * each GetAsync call. A missing configuration, outlets section or strategy value gives token
 * authentication against a default target. The NoToken strategy gives a strategy that uses no
 * tokens. Any other value gives token authentication against the configured auto-connect target.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Core.Services.Browser;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Services.Outlets
{
    public class OutletsBrowserAuthenticationStrategyFactory : IOutletsBrowserAuthenticationStrategyFactory
    {
        private const string DefaultAutoConnectTarget = "Extranet";

        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        private readonly ITokenManager _tokenManager;
        private readonly IBrowserService _browserService;

        public OutletsBrowserAuthenticationStrategyFactory(ICountryFeaturesConfigurationProvider countryConfigurationProvider, ITokenManager tokenManager, IBrowserService browserService)
        {
            _countryConfigurationProvider = countryConfigurationProvider;
            _tokenManager = tokenManager;
            _browserService = browserService;
        }

        public async Task<IBrowserAuthentificationStrategy> GetAsync(CancellationToken cancellationToken)
        {
            var configuration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true).ConfigureAwait(false);

            // The null-conditional chain also sends a null configuration or a null Outlets section
            // here, so the dereferences below run only when both exist.
            if (configuration?.Outlets?.BrowserAuthentificationStrategy is null)
            {
                return new AuthenticateBrowserStrategy(_tokenManager, _browserService, DefaultAutoConnectTarget);
            }

            if (configuration.Outlets.BrowserAuthentificationStrategy == BrowserAuthentificationStrategy.NoToken)
            {
                return new NoAuthenticateBrowserStrategy(_browserService);
            }
            else
            {
                // The configured target is passed on as is, even if null or empty, because only
                // the strategy field is null-checked above.
                return new AuthenticateBrowserStrategy(_tokenManager, _browserService, configuration.Outlets.AutoconnectTarget);
            }
        }
    }
}
