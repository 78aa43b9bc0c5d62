/*
 * Writes a CardDigitizeParameter's references, brand and contactless mode into the intent extras
 * that CardDigitizeParameterReader validates and reads.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
    public class CardDigitizeParameterWriter : ViewModelParameterWriterBase
    {
        public CardDigitizeParameterWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            // A null intent or parameter, or any other parameter type, leaves the intent
            // unchanged.
            if (intent == null || parameter == null)
            {
                return;
            }

            if (parameter is CardDigitizeParameter cardDigitizerParameter)
            {
                intent.PutExtra("ProductRefExtra", cardDigitizerParameter.ProductRef);
                intent.PutExtra("CardRefExtra", cardDigitizerParameter.CardRef);
                intent.PutExtra("CardClassExtra", cardDigitizerParameter.CardClass);
                intent.PutExtra("CardBrand", cardDigitizerParameter.CardBrand);
                // Stored as an int so the reader can check it with Enum.IsDefined before casting
                // back.
                intent.PutExtra("ContactLessPayment", (int)cardDigitizerParameter.ContactLessPayment);
            }
        }
    }
}
