/*
 * Decides whether a feature is switched on by checking whether it appears in the country features
 * configuration. A null configuration, a null feature list or an empty list all mean inactive.
 */
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Models.Enums;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.FeatureFlipping
{
    public class FeatureFlippingService : IFeatureFlippingService
    {
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;

        public FeatureFlippingService(ICountryFeaturesConfigurationProvider countryConfigurationProvider)
        {
            _countryConfigurationProvider = countryConfigurationProvider;
        }

        public async Task<bool> IsActiveAsync(Feature feature, CancellationToken cancellationToken)
        {
            var featureIsActive = false;
            // The false argument goes to the provider unchanged, and ConfigureAwait(false) lets
            // the continuation run off the caller's context.
            var enabledCountryFeatures = (await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, false).ConfigureAwait(false))?.Features;

            if (enabledCountryFeatures != null && enabledCountryFeatures.Count > 0 && enabledCountryFeatures.Contains(feature))
            {
                featureIsActive = true;
            }

            return featureIsActive;
        }

        /// <summary>
        /// Synchronous form: blocks the calling thread until the async check finishes, with no
        /// cancellation.
        /// </summary>
        public bool IsActive(Feature feature)
        {
            return IsActiveAsync(feature, CancellationToken.None).GetAwaiter().GetResult();
        }
    }
}
