/*
 * Chooses how Veltalix benefits pages open in the browser, based on the country feature
 * configuration, with the same outcomes as the Deals factory. A missing configuration falls back
 * to authenticated opening against the default target. DoNotForwardUser opens the browser without
 * authentication, and any other value authenticates against the configured target.
 */
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Core.Services.Browser;
using DradaDor.Models.Enums;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.VeltalixBenefits
{
    public class VeltalixBenefitsBrowserAuthenticationStrategyFactory : IVeltalixBenefitsBrowserAuthenticationStrategyFactory
    {
        /// <summary>
        /// Used only when no strategy is configured.
        /// </summary>
        private const string DefaultAutoConnectTarget = "Extranet";

        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        private readonly ITokenManager _tokenManager;
        private readonly IBrowserService _browserService;

        public VeltalixBenefitsBrowserAuthenticationStrategyFactory(ICountryFeaturesConfigurationProvider countryConfigurationProvider,
                                                                   ITokenManager tokenManager,
                                                                   IBrowserService browserService)
        {
            _countryConfigurationProvider = countryConfigurationProvider;
            _tokenManager = tokenManager;
            _browserService = browserService;
        }

        public async Task<IBrowserAuthentificationStrategy> GetAsync(CancellationToken cancellationToken)
        {
            var countryConfiguration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true).ConfigureAwait(false);
            // A null configuration, section or strategy value all fall back to authentication
            // against the default target.
            if (countryConfiguration?.VeltalixBenefits?.BrowserAuthentificationStrategy == null)
            {
                return new AuthenticateBrowserStrategy(_tokenManager,
                                                       _browserService,
                                                       DefaultAutoConnectTarget);
            }

            // The discard arm catches every strategy value other than DoNotForwardUser. Any new
            // enum member therefore authenticates by default, using AutoconnectTarget from the
            // same section.
            return countryConfiguration.VeltalixBenefits.BrowserAuthentificationStrategy switch
            {
                BrowserAuthentificationStrategy.DoNotForwardUser => new NoAuthenticateBrowserStrategy(_browserService),
                _ => new AuthenticateBrowserStrategy(_tokenManager, _browserService, countryConfiguration.VeltalixBenefits.AutoconnectTarget),
            };
        }
    }
}
