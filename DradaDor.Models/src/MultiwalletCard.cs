/*
 * One card balance as a flat entry built by CardMultiwalletAdapter, with its position among the
 * card's balances and the card's own details.
 */
using DradaDor.Models.Enums;

namespace DradaDor.Models
{
    public class MultiwalletCard
    {
        public CardPositioning CardPositioning { get; set; }

        public Balance Balance { get; set; }

        public CardTypes Type { get; set; }

        public string CardReference { get; set; }

        public CardStatus Status { get; set; }

        public string MaskedPan { get; set; }

        public CardProvider CardProvider { get; set; }
    }
}
