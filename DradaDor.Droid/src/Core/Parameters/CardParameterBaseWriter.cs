/*
 * Writes the four string properties of a CardParameterBase under its own key constants so
 * CardParameterBaseReader can read them back.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
    public class CardParameterBaseWriter : ViewModelParameterWriterBase
    {
        public CardParameterBaseWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            // The pattern match also filters out null, so a null or foreign parameter, or a null
            // intent, writes nothing.
            if (intent == null || !(parameter is CardParameterBase cardParameterBase))
            {
                return;
            }

            intent.PutExtra(CardParameterBase.ProductReferenceKey, cardParameterBase.ProductReference);
            intent.PutExtra(CardParameterBase.CardReferenceKey, cardParameterBase.CardReference);
            intent.PutExtra(CardParameterBase.CardClassKey, cardParameterBase.CardClass);
            intent.PutExtra(CardParameterBase.CardBrandKey, cardParameterBase.CardBrand);
        }
    }
}
