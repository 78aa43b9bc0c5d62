namespace DradaDor.Models.Enums.Home
{
    /// <summary>
    /// Unknown is 0, so a default value maps to no specific home layout.
    /// </summary>
    public enum HomeContentType
    {
        Unknown = 0,

        NoCard,

        OneCard,

        Cards,

        CardDetail,

        // The names the home page view models use. One card's home shows its last transactions;
        // a card opened from the cards list is shown as a single product inside that list.
        Card = OneCard,

        TransactionsLast = OneCard,

        MultipleCards = Cards,

        SingleProduct = CardDetail,

        MultipleCardContent = CardDetail,

        MultipleMultiwalletCard = CardDetail
    }
}
