/*
 * Rebuilds a CardParameterBase from four string extras keyed by the constants on
 * CardParameterBase, the same keys CardParameterBaseWriter uses.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
    public class CardParameterBaseReader : ViewModelParameterReaderBase
    {
        public CardParameterBaseReader(Intent intent) : base(intent)
        {
        }

        protected override object ReadInternal(Intent intent)
        {
            if (intent == null)
            {
                return null;
            }
            
            // No field is required: missing extras become null and a parameter is still returned,
            // unlike CardParameterReader, which rejects empty references.
            var productReference = intent.GetStringExtra(CardParameterBase.ProductReferenceKey);
            var cardRef = intent.GetStringExtra(CardParameterBase.CardReferenceKey);
            var cardClass = intent.GetStringExtra(CardParameterBase.CardClassKey);
            var cardBrand = intent.GetStringExtra(CardParameterBase.CardBrandKey);

            return new CardParameterBase(productReference, cardRef, cardClass, cardBrand);
        }
    }
}
