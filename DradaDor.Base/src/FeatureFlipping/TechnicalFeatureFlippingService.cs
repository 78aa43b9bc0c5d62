/*
 * Decides whether a feature is switched on by checking whether it appears in the country technical
 * configuration, rather than the features configuration. There is only an async form.
 */
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Models.Enums;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.FeatureFlipping
{
    public class TechnicalFeatureFlippingService : ITechnicalFeatureFlippingService
    {
        private readonly ICountryTechnicalConfigurationProvider _countryConfigurationProvider;

        public TechnicalFeatureFlippingService(ICountryTechnicalConfigurationProvider countryConfigurationProvider)
        {
            _countryConfigurationProvider = countryConfigurationProvider;
        }

        public async Task<bool> IsActiveAsync(Feature feature, CancellationToken cancellationToken)
        {
            var featureIsActive = false;
            var enabledCountryFeatures = (await _countryConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken, false).ConfigureAwait(false))?.Features;

            // Inactive unless the list exists, is non-empty and contains the feature. A null
            // configuration, a null list or an empty list all give false.
            if (enabledCountryFeatures != null && enabledCountryFeatures.Count > 0 && enabledCountryFeatures.Contains(feature))
            {
                featureIsActive = true;
            }

            return featureIsActive;
        }
    }
}
