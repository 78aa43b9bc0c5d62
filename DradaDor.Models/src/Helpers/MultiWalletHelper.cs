using System;
using System.Collections.Generic;
using System.Linq;
using DradaDor.Models.Enums;

namespace DradaDor.Models.Helpers
{
    /// <summary>
    /// Looks up one product (balance) of a multi-wallet card by its product reference.
    /// References are compared ignoring case.
    /// </summary>
    public static class MultiWalletHelper
    {
        public static bool ProductReferenceExists(IEnumerable<Balance> balances, string productReference)
            => balances?.Any(balance => IsProduct(balance, productReference)) == true;

        /// <summary>
        /// The balance of the product, or null when the card or the product is missing.
        /// </summary>
        public static Balance GetBalance(Card card, string productReference)
            => card?.Balances?.FirstOrDefault(balance => IsProduct(balance, productReference));

        /// <summary>
        /// The type named by the product's solution code; the card's own type when the product
        /// has no readable code, and Unknown when there is no card.
        /// </summary>
        public static CardTypes GetCardType(Card card, string productReference)
        {
            if (card == null)
                return CardTypes.Unknown;

            var solutionCode = GetBalance(card, productReference)?.SolutionCode;
            if (!string.IsNullOrWhiteSpace(solutionCode) && Enum.TryParse(solutionCode, true, out CardTypes type))
                return type;

            return card.Type;
        }

        /// <summary>
        /// The type named by the balance's solution code, else the card's own type.
        /// </summary>
        public static CardTypes GetCardType(Card card, Balance balance)
            => GetCardType(card, balance?.ProductReference);

        private static bool IsProduct(Balance balance, string productReference)
            => balance != null && string.Equals(balance.ProductReference, productReference, StringComparison.OrdinalIgnoreCase);
    }
}
