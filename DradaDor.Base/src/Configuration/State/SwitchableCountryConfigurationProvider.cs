/*
 * Extends the country configuration provider with an environment switch. The features and
 * technical configuration providers are cleaned up first, and only then does the switch manager
 * change environment.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Countries;

namespace DradaDor.Base.Configuration.State
{
    public class SwitchableCountryConfigurationProvider : CountryConfigurationProvider, ISwitchableCountryConfigurationProvider
    {
        private readonly IConfigurationSwitchManager _configurationSwitchManager;
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
        private readonly ICountryTechnicalConfigurationProvider _countryTechnicalConfigurationProvider;

        public SwitchableCountryConfigurationProvider(ICountryService countryService, IConfigurationSwitchManager configurationSwitchManager, ICountryTechnicalConfigurationProvider countryTechnicalConfigurationProvider, ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider)
            : base(countryService)
        {
            _configurationSwitchManager = configurationSwitchManager;
            _countryTechnicalConfigurationProvider = countryTechnicalConfigurationProvider;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
        }

        /// <summary>
        /// The order is features cleanup, then technical cleanup, then Switch. If either cleanup
        /// throws or is cancelled, Switch is never reached and the environment stays unchanged,
        /// although the features cleanup may already have run.
        /// </summary>
        public async Task SwitchAsync(CancellationToken cancellationToken)
        {
            await _countryFeaturesConfigurationProvider.CleanupAsync(cancellationToken).ConfigureAwait(false);
            await _countryTechnicalConfigurationProvider.CleanupAsync(cancellationToken).ConfigureAwait(false);
            _configurationSwitchManager.Switch();
        }
    }
}
