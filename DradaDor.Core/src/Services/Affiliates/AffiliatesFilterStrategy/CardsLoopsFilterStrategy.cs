/*
 * Builds one affiliate filter per distinct outlet loop reached through the user's cards. For every
 * non-null product reference on every balance of every card, the factory gives an app service that
 * resolves that reference to a loop. Each new loop becomes a filter named and referenced after the
 * loop. These lookups run one after another, not in parallel.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.AppServices.Outlets;
using DradaDor.Core.Services.Cards;
using DradaDor.Models;

namespace DradaDor.Core.Services.Affiliates.AffiliatesFilterStrategy
{
    public class CardsLoopsFilterStrategy : LoopsFilterStrategyBase
    {
        private readonly ICardsService _cardsService;

        public override string AllRef => null;

        public override bool DependsOnCards => true;

        public CardsLoopsFilterStrategy(IOutletsAppServiceFactory outletsAppServiceFactory, ICardsService cardsService)
            : base(outletsAppServiceFactory)
        {
            _cardsService = cardsService;
        }

        public override async Task<List<AffiliateFilter>> GetAffiliateFiltersAsync(CancellationToken cancellationToken)
        {
            var affiliateFilters = new List<AffiliateFilter>();

            cancellationToken.ThrowIfCancellationRequested();

            var cards = await _cardsService.GetCardsByApiOnlyIfNeverCallAsync(cancellationToken).ConfigureAwait(false);

            cancellationToken.ThrowIfCancellationRequested();

            // When the cards service returns no list, the result is an empty filter list.
            if (cards == null)
            {
                return affiliateFilters;
            }

            // Tracks loops already turned into filters, so a loop reached through several balances
            // or cards yields a single filter.
            var addedLoops = new List<Loop>();
            
            foreach (var card in cards)
            {
                cancellationToken.ThrowIfCancellationRequested();
                
                // Cards without balances add nothing.
                if (card.Balances == null)
                {
                    continue;
                }

                foreach (var balance in card.Balances)
                {
                    if (balance.ProductReference == null)
                    {
                        continue;
                    }
                    
                    var outletsAppService = await OutletsAppServiceFactory.GetOutletLoopByProductReferenceAsync(balance.ProductReference, cancellationToken).ConfigureAwait(false);
                    var currentLoop = await outletsAppService.GetAsync(cancellationToken).ConfigureAwait(false);
                    // Duplicates are found with the Loop type's own equality. The first card whose
                    // balance reaches a loop decides that filter's HasOutletMap and
                    // IsDisplayingPartners; later cards do not change it.
                    if (currentLoop == null || addedLoops.Contains(currentLoop))
                    {
                        continue;
                    }
                    
                    affiliateFilters.Add(new AffiliateFilter
                    {
                        Name = currentLoop.Name,
                        Ref = currentLoop.Reference,
                        HasOutletMap = card.HasOutletMap,
                        IsDisplayingPartners = card.IsDisplayingPartners
                    });
                    
                    addedLoops.Add(currentLoop);
                }
            }

            return affiliateFilters;
        }
    }
}
