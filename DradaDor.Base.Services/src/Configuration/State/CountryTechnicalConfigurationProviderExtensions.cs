using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models.Configuration;

namespace DradaDor.Base.Services.Configuration.State
{
    /// <summary>
    /// The technical configuration read with no token, the form the fake HTTP handler calls: the
    /// read is not cancelled from outside.
    /// </summary>
    public static class CountryTechnicalConfigurationProviderExtensions
    {
        public static Task<CountryTechnicalConfiguration> GetTechnicalConfigurationAsync(this ICountryTechnicalConfigurationProvider provider)
            => provider.GetTechnicalConfigurationAsync(CancellationToken.None);
    }
}
