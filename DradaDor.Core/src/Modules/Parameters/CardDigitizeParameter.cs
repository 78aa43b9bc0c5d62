/*
 * Mutable set of card identifiers, the brand and the contactless payment choice, filled in through
 * property setters rather than a constructor.
 */
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.Parameters
{
    public class CardDigitizeParameter
    {
        public string CardClass { get; set; }

        public string CardRef { get; set; }

        public string CardBrand { get; set; }

        public string ProductRef { get; set; }

        public ContactLessPayment ContactLessPayment { get; set; }
    }
}
