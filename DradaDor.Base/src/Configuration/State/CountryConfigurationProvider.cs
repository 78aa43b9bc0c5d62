/*
 * Answers whether a country is enabled by passing the question straight to the country service,
 * with no caching or checks of its own.
 */
namespace DradaDor.Base.Configuration.State
{
    using global::DradaDor.Base.Services.Configuration.State;
    using global::DradaDor.Base.Services.Countries;
    using System.Threading;
    using System.Threading.Tasks;

    public class CountryConfigurationProvider : ICountryConfigurationProvider
    {
        private readonly ICountryService _countryService;

        public CountryConfigurationProvider(ICountryService countryService)
        {
            _countryService = countryService;
        }

        public Task<bool> IsCountryEnabledAsync(Country country, CancellationToken cancellationToken)
        {
            // The service's task is returned unawaited, so its exceptions surface when the caller
            // awaits.
            return _countryService.IsCountryEnabledAsync(country, cancellationToken);
        }
    }
}
