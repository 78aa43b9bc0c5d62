using DradaDor.Models.Enums;

namespace DradaDor.Core.Services.Cards.CardsBalance
{
    /// <summary>
    /// A card's balance as it is shown: the formatted amount, its currency and how amounts are
    /// displayed.
    /// </summary>
    public class CardBalance
    {
        public string Amount { get; set; }

        public string Currency { get; set; }

        public AmountDisplayKind AmountDisplayKind { get; set; }
    }
}
