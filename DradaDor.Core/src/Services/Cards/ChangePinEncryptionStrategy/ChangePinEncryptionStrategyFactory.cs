/*
 * Picks the encryption strategy for the change-PIN request from the country feature configuration.
 */
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Encryption;
using DradaDor.Models.Enums;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Cards.ChangePinEncryptionStrategy
{
    public class ChangePinEncryptionStrategyFactory : IChangePinEncryptionStrategyFactory
    {
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;

        public ChangePinEncryptionStrategyFactory(ICountryFeaturesConfigurationProvider countryConfigurationProvider)
        {
            _countryConfigurationProvider = countryConfigurationProvider;
        }

        public async Task<IEncryptionStrategy> GetAsync(CancellationToken cancellationToken)
        {
            var countryFeaturesConfiguration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true).ConfigureAwait(false);
            // A missing cards section, change-PIN section or strategy value means no encryption,
            // the same as an explicit None.
            if (countryFeaturesConfiguration.Cards?.ChangePin?.EncryptionStrategy == null)
            {
                return new NoEncryptionStrategy();
            }

            switch (countryFeaturesConfiguration.Cards.ChangePin.EncryptionStrategy)
            {
                case EncryptionStrategy.None:
                    return new NoEncryptionStrategy();

                case EncryptionStrategy.TripleDESBase64:
                    // The key is taken from the same configuration section and passed through
                    // unchanged.
                    return new TripleDesBase64EncryptionStrategy(countryFeaturesConfiguration.Cards.ChangePin.EncryptionKey);

                default:
                    // Any other strategy value throws rather than falling back to no encryption.
                    throw new InvalidOperationException("Change pin encryption strategy not recognised.");
            }
        }
    }
}
