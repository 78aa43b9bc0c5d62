/*
 * Holds immutable product, card, class and brand values that the QR card and QR transaction result
 * parameters inherit; class and brand default to null.
 */
namespace DradaDor.Core.Modules.Parameters
{
    public class CardParameterBase
    {
        /// <summary>
        /// These keys are static properties, not constants, so they can't appear in attributes or
        /// switch case labels.
        /// </summary>
        public static string CardReferenceKey => "CardReferenceKey";
        public static string CardClassKey => "CardClassKey";
        public static string CardBrandKey => "CardBrandKey";
        public static string ProductReferenceKey => "ProductReferenceKey";

        public string CardReference { get; }
        public string CardClass { get; }
        public string CardBrand { get; }
        public string ProductReference { get; }

        public CardParameterBase(string productReference, string cardReference, string cardClass = null, string cardBrand = null)
        {
            ProductReference = productReference;
            CardReference = cardReference;
            CardClass = cardClass;
            CardBrand = cardBrand;
        }
    }
}
