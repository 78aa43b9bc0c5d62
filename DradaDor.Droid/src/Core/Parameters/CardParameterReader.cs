/*
 * Rebuilds a CardParameter from the card, product, class and account reference extras that
 * CardParameterWriter writes. It returns null unless the card and product references are present.
 * The helpers are protected so subclasses can reuse the same extraction and check.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
    public class CardParameterReader : ViewModelParameterReaderBase
    {
        public CardParameterReader(Intent intent) : base(intent)
        {
        }

        protected override object ReadInternal(Intent intent)
        {
            GetSerialNumberAndProductClass(intent, out var cardRef, out var productRef, out var cardClass, out var accountReference);
            // Card class and account reference may be null; only the first two references decide
            // validity.
            if (!CheckSerialNumberAndProductClassConsistency(cardRef, productRef))
            {
                return null;
            }
            return new CardParameter(cardRef, productRef, cardClass, accountReference);
        }

        protected void GetSerialNumberAndProductClass(Intent intent, out string cardRef, out string productRef, out string cardClass, out string accountReference)
        {
            // Dereferences intent directly, so callers must pass a non-null intent.
            cardRef = intent.GetStringExtra("CardRefExtra");
            productRef = intent.GetStringExtra("ProductRefExtra");
            cardClass = intent.GetStringExtra("CardClassExtra");
            accountReference = intent.GetStringExtra("AccountReferenceExtra");
        }

        protected bool CheckSerialNumberAndProductClassConsistency(string serialNumber, string productClass)
        {
            // Null and empty strings both fail, but whitespace passes, unlike the
            // IsNullOrWhiteSpace check in CardDigitizeParameterReader.
            return !string.IsNullOrEmpty(serialNumber) && !string.IsNullOrEmpty(productClass);
        }
    }
}
