namespace DradaDor.Core.Modules.ActivateCard
{
    /// <summary>
    /// Who a card is activated through, besides the card's own activation flows.
    /// </summary>
    public enum ActivateCardProvider
    {
        /// <summary>
        /// The card's contactless payment provider: the card is set up for payment.
        /// </summary>
        CardPayment
    }
}
