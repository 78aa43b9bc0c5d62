/*
 * Picks the affiliate product filtering behaviour from the country feature configuration. Each
 * GetAsync call reads the configuration and returns a new strategy object that matches its
 * AffiliateProductStrategy value. Only the user-based strategy receives the cards service.
 */
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Core.Services.Cards;
using DradaDor.Models.Enums;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Affiliates
{
    public class AffiliateProductFactory : IAffiliateProductFactory
    {
        private readonly ICountryFeaturesConfigurationProvider _configurationProvider;
        private readonly ICardsService _cardsService;

        public AffiliateProductFactory(ICountryFeaturesConfigurationProvider configurationProvider,
            ICardsService cardsService)
        {
            _configurationProvider = configurationProvider;
            _cardsService = cardsService;
        }

        public async Task<IAffiliateProductFilterStrategy> GetAsync(CancellationToken cancellationToken)
        {
            var featureConfiguration = await _configurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true).ConfigureAwait(false);
            // Null-conditional access turns a missing configuration or Maps section into a null
            // strategy. No case matches null, so it reaches the default branch and throws rather
            // than falling back to NoFilter.
            var affiliateProductStrategy = featureConfiguration?.Maps?.AffiliateProductStrategy;

            switch (affiliateProductStrategy)
            {
                case AffiliateProductStrategy.NoFilter:
                    return new NoProductFilterStrategy();
                case AffiliateProductStrategy.Strategy:
                    return new AffiliateProductFilterStrategy();
                case AffiliateProductStrategy.User:
                    return new UserProductFilterStrategy(_cardsService);
                default:
                    throw new InvalidOperationException("Affiliate product strategy not recognised.");
            }
        }
    }
}
