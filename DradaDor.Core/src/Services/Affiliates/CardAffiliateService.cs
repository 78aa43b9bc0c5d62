/*
 * Looks up the product SKU of a card by matching the card number against the card list, after
 * waiting for updated card values.
 */
using DradaDor.Core.Services.Cards;
using DradaDor.Models;
using DradaDor.Models.Enums;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Affiliates
{
    public class CardAffiliateService : ICardAffiliatesService
    {
        private readonly ICardsService _cardsService;

        public CardAffiliateService(ICardsService cardsService)
        {
            _cardsService = cardsService;
        }

        public async Task<string> GetProductSkuFromCardNumberAsync(string cardNumber, CancellationToken cancellationToken)
        {
            // Empty string, not null, is returned when the card list is null or no card matches.
            var productSku = string.Empty;

            var result = await _cardsService.GetCardsAsync(UpdateMode.WaitForUpdatedValues,
                                                           cancellationToken)
                                            .ConfigureAwait(false);
            if (result != null)
            {
                foreach (Card card in result)
                {
                    // Exact, case-sensitive ordinal match; the first matching card wins.
                    if (card.CardReference == cardNumber)
                    {
                        productSku = card.ProductReference;
                        break;
                    }
                }
            }

            return productSku;
        }
    }
}
