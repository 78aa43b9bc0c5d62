/*
 * Flattens cards into one MultiwalletCard per balance, in card order and then balance order, and
 * tags each entry with its position among its card's balances. Each entry carries the balance, a
 * type from MultiWalletHelper for that balance's product, and the card's masked PAN, provider,
 * reference and status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DradaDor.Models.Enums;
using DradaDor.Models.Helpers;

namespace DradaDor.Models
{
    public static class CardMultiwalletAdapter
    {
        public static IReadOnlyList<MultiwalletCard> Adapt(IReadOnlyCollection<Card> cards)
        {
            // A null collection gives an empty array; a null card or null Balances adds no
            // entries.
            if (cards == null)
                return Array.Empty<MultiwalletCard>();

            List<MultiwalletCard> multiwalletCards = new List<MultiwalletCard>();

            foreach (var card in cards)
            {
                var balances = card?.Balances ?? new List<Balance>();
                for (int i = 0; i < balances.Count; i++)
                {
                    // A lone balance is Single; otherwise index 0 is First and the last index is
                    // Last. Three balances give First, Middle, Last, and two give First, Last.
                    var cardPositioning = balances.Count == 1
                        ? CardPositioning.Single
                        : i switch
                        {
                            <= 0 => CardPositioning.First,
                            int value when value >= balances.Count - 1 => CardPositioning.Last,
                            _ => CardPositioning.Middle,
                        };

                    multiwalletCards.Add(new MultiwalletCard
                    {
                        CardPositioning = cardPositioning,
                        Balance = balances[i],
                        Type = MultiWalletHelper.GetCardType(card, balances[i].ProductReference),
                        MaskedPan = card?.MaskedPan,
                        CardProvider = card?.CardProvider ?? CardProvider.None,
                        CardReference = card?.CardReference,
                        Status = card?.Status ?? CardStatus.Activated
                    });
                }
            }

            return multiwalletCards;
        }
    }
}
