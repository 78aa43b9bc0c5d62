/*
 * Writes a CardParameter's card, product, class and account references into the extras read by
 * CardParameterReader; the protected helper lets subclasses such as CardDetailParameterWriter add
 * their own extras on top.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
    public class CardParameterWriter : ViewModelParameterWriterBase
    {
        public CardParameterWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            // A null intent, a null parameter or a non-CardParameter writes nothing.
            if (intent != null && parameter != null)
            {
                if (parameter is CardParameter cardParameter)
                {
                    PutSerialNumberAndProductClassExtras(intent, cardParameter);
                }
            }
        }

        /// <summary>
        /// Expects non-null arguments; its callers check them first.
        /// </summary>
        protected void PutSerialNumberAndProductClassExtras(Intent intent, CardParameter cardParameter)
        {
            intent.PutExtra("CardRefExtra", cardParameter.CardRef);
            intent.PutExtra("ProductRefExtra", cardParameter.ProductRef);
            intent.PutExtra("CardClassExtra", cardParameter.CardClass);
            intent.PutExtra("AccountReferenceExtra", cardParameter.AccountReference);
        }
    }
}
