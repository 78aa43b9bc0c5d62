using System;
using System.Collections.Generic;
using System.Linq;
using DradaDor.Models.Enums;

namespace DradaDor.Models.Helpers
{
    /// <summary>
    /// Looks up the balances of a multi-wallet card by product reference. The card type of a
    /// product is named by the solution code of its balance.
    /// </summary>
    public static class MultiWalletHelper
    {
        public static bool ProductReferenceExists(IEnumerable<Balance> balances, string productReference)
        {
            return balances?.Any(b => b?.ProductReference == productReference) == true;
        }

        public static Balance GetBalance(Card card, string productReference)
        {
            return card?.Balances?.FirstOrDefault(b => b?.ProductReference == productReference);
        }

        public static CardTypes GetCardType(Card card, string productReference)
        {
            return GetCardType(card, GetBalance(card, productReference));
        }

        public static CardTypes GetCardType(Card card, Balance balance)
        {
            if (balance == null || !Enum.TryParse(balance.SolutionCode, true, out CardTypes type))
                return card?.Type ?? CardTypes.Unknown;

            return type;
        }
    }
}
