/*
 * Chooses the block-reason strategy for a card: it loads the card through the cards service in the
 * default update mode, then returns the virtual-card strategy for virtual cards and the
 * multiple-reason strategy for every other card.
 */
using System;
using DradaDor.Core.Services.Cards;
using DradaDor.Models.Enums;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently
{
    public class BlockReasonFactory : IBlockReasonFactory
    {
        private readonly ICardsService _cardService;
        
        public BlockReasonFactory(ICardsService cardsService)
        {
            _cardService = cardsService;
        }

        public async Task<IBlockReasonStrategy> GetAsync(string cardReference, CancellationToken cancellationToken)
        {
            var card = await _cardService.GetCardByCardReferenceAsync(cardReference, UpdateMode.Default, cancellationToken).ConfigureAwait(false);

            // A reference that matches no card throws instead of yielding a strategy.
            if (card == null)
            {
                throw new InvalidOperationException("card");
            }

            if (card.IsVirtual)
            {
                return new VirtualCardBlockReasonStrategy();
            }

            return new MultipleBlockReasonStrategy();
        }
    }
}
