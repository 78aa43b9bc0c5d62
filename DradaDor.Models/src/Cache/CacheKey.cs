namespace DradaDor.Models.Cache
{
    /// <summary>
    /// Defines cache keys.
    /// </summary>
    public static class CacheKey
    {
        /// <summary>
        /// Creates a unique cache key for the given card.
        /// </summary>
        /// <param name="cardReference">The card reference</param>
        public static string Card(string cardReference)
        {
            // A null reference concatenates as empty, giving "CARD_". The distinct prefixes keep
            // card, transactions and digital card entries for the same reference apart.
            return "CARD_" + cardReference;
        }

        /// <summary>
        /// Creates a unique cache key for the transactions of the given card.
        /// </summary>
        /// <param name="cardReference">The card reference</param>
        public static string Transactions(string cardReference)
        {
            // For example, a card reference "A1" gives "TRANSACTIONS_A1", separate from "CARD_A1".
            return "TRANSACTIONS_" + cardReference;
        }

        /// <summary>
        /// Creates a unique cache key for a provisioned card on a wallet
        /// </summary>
        /// <param name="cardReference">The card reference</param>
        public static string DigitalCard(string cardReference)
        {
            // For example, "A1" gives "DIGITAL_CARD_A1", which never equals Card("A1").
            return "DIGITAL_CARD_" + cardReference;
        }
    }
}
