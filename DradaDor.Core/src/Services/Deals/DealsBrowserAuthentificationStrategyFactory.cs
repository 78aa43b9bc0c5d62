/*
 * Builds the strategy used to open Deals pages in the browser, based on the country feature
 * configuration. GetAsync loads that configuration on every call. It then returns a strategy that
 * either authenticates the user against an auto-connect target or opens the browser without
 * authentication. Every strategy it creates shares the injected token manager and browser service.
 */
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Core.Services.Browser;
using DradaDor.Models.Enums;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Deals
{
    public class DealsBrowserAuthentificationStrategyFactory : IDealsBrowserAuthentificationStrategyFactory
    {
        /// <summary>
        /// Auto-connect target used when the configuration gives no strategy at all.
        /// </summary>
        private const string DefaultAutoConnectTarget = "Extranet";

        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        private readonly ITokenManager _tokenManager;
        private readonly IBrowserService _browserService;

        public DealsBrowserAuthentificationStrategyFactory(ICountryFeaturesConfigurationProvider countryConfigurationProvider,
                                                           ITokenManager tokenManager,
                                                           IBrowserService browserService,
                                                           ILogoutService logoutService)
        {
            _countryConfigurationProvider = countryConfigurationProvider;
            _tokenManager = tokenManager;
            _browserService = browserService;
        }

        public async Task<IBrowserAuthentificationStrategy> GetAsync(CancellationToken cancellationToken)
        {
            var countryConfiguration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true).ConfigureAwait(false);

            // A missing configuration, Deals section or strategy value all land here, so
            // authentication against the default target is the fallback.
            if (countryConfiguration?.Deals?.BrowserAuthentificationStrategy is null)
            {
                return new AuthenticateBrowserStrategy(_tokenManager,
                                                       _browserService,
                                                       DefaultAutoConnectTarget);
            }

            // Only DoNotForwardUser skips authentication. Every other strategy value reaches the
            // final return and uses the target configured for Deals, not the default one.
            if (countryConfiguration.Deals.BrowserAuthentificationStrategy == BrowserAuthentificationStrategy.DoNotForwardUser)
            {
                return new NoAuthenticateBrowserStrategy(_browserService);
            }

            return new AuthenticateBrowserStrategy(_tokenManager,
                                                   _browserService,
                                                   countryConfiguration.Deals.AutoconnectTarget);
        }
    }
}
