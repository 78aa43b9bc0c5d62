using System;
using System.Threading;
using System.Threading.Tasks;

using DradaDor.Base.Services.Configuration.State;

namespace DradaDor.Base.Utilities
{
    /// <summary>
    /// Provider de timeout pour les appels API basé sur la configuration technique
    /// </summary>
    public class TimeoutProvider : ITimeoutProvider
    {
        private const int DefaultSecond = 30;
        /// <summary>
        /// Only values above zero count; zero or negative, for example -5, falls back to 30
        /// seconds.
        /// </summary>
        private const double MinimumSecond = 0.0d;

        private readonly ICountryTechnicalConfigurationProvider _countryConfigurationProvider;

        /// <summary>
        /// Constructeur du provider de timeout.
        /// </summary>
        /// <param name="countryConfigurationProvider"></param>
        public TimeoutProvider(ICountryTechnicalConfigurationProvider countryConfigurationProvider)
        {
            _countryConfigurationProvider = countryConfigurationProvider;
        }

        /// <summary>
        /// Obtient le timeout par défaut depuis la configuration technique.
        /// </summary>
        /// <param name="cancellationToken">Le jeton d'annulation.</param>
        /// <returns>Le timeout par défaut.</returns>
        public async Task<TimeSpan> GetDefaultTimeoutAsync(CancellationToken cancellationToken)
        {
            // Before a country is chosen (a fresh install) there is no configuration yet, and the
            // default timeout applies.
            var technicalConfiguration = await _countryConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken, throwExceptionOnFail: false).ConfigureAwait(false);

            if (technicalConfiguration is not null && technicalConfiguration.TimeoutInSeconds > MinimumSecond)
            {
                // Utilisation du timeout de la configuration technique
                return TimeSpan.FromSeconds(technicalConfiguration.TimeoutInSeconds);
            }

            // Retourne le timeout par défaut si la configuration n'est pas trouvée
            // ou si le timeout est inférieur ou égal à 0
            return TimeSpan.FromSeconds(DefaultSecond);
        }
    }
}
