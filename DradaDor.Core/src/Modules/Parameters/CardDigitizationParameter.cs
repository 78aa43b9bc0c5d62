/*
 * Mutable bag of product, card, class and card token identifiers, all settable after construction
 * and null until assigned.
 */
namespace DradaDor.Core.Modules.Parameters
{
    public class CardDigitizationParameter
    {
        #region Asset

        public string ProductRef { get; set; }

        public string CardRef { get; set; }

        public string CardClass { get; set; }

        public string CardTokenId { get; set; }

        #endregion
    }
}
