using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models.Configuration;

namespace DradaDor.Base.Services.Configuration.State
{
    /// <summary>
    /// The features configuration read silently, the form the wizard services call.
    /// </summary>
    public static class CountryFeaturesConfigurationProviderExtensions
    {
        /// <summary>
        /// A silent read raises no exception when the configuration cannot be read (it gives null).
        /// </summary>
        public static Task<CountryFeaturesConfiguration> GetFeaturesConfigurationAsync(this ICountryFeaturesConfigurationProvider provider, CancellationToken cancellationToken, bool silent)
            => provider.GetFeaturesConfigurationAsync(cancellationToken, throwExceptionOnFail: !silent);
    }
}
