using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Services.Cards
{
    /// <summary>
    /// The cards service in the forms the Apple Pay one-time-password screen calls it: a card read
    /// with no update mode is read in the default mode, a card replaced with no token is not
    /// cancelled from outside.
    /// </summary>
    public static class CardsServiceExtensions
    {
        public static Task<Card> GetCardByCardReferenceAsync(this ICardsService cardsService, string cardReference, CancellationToken cancellationToken)
            => cardsService.GetCardByCardReferenceAsync(cardReference, UpdateMode.Default, cancellationToken);

        public static Task ReplaceCardAsync(this ICardsService cardsService, Card currentCard)
            => cardsService.ReplaceCardAsync(currentCard, CancellationToken.None);
    }
}
