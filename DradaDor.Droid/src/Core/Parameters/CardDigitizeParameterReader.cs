/*
 * Rebuilds a CardDigitizeParameter from the extras CardDigitizeParameterWriter stores. It returns
 * null when the card class, the card reference or the contactless value is unusable.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Core.Parameters
{
    public class CardDigitizeParameterReader : ViewModelParameterReaderBase
    {
        public CardDigitizeParameterReader(Intent intent) : base(intent)
        {
        }

        protected override object ReadInternal(Intent intent)
        {
            var productRef = intent?.GetStringExtra("ProductRefExtra");
            var cardClass = intent?.GetStringExtra("CardClassExtra");
            var cardRef = intent?.GetStringExtra("CardRefExtra");
            var cardBrand = intent?.GetStringExtra("CardBrand");

            // A missing extra or a null intent falls back to ContactLessPayment.None, which passes
            // validation.
            var contactLessType = intent?.GetIntExtra("ContactLessPayment", (int)ContactLessPayment.None)
                                  ?? (int)ContactLessPayment.None;

            // A null intent leaves cardClass null, so it also ends here with a null result.
            if (!CheckParameter(cardClass, cardRef, contactLessType))
            {
                return null;
            }

            return new CardDigitizeParameter
            {
                ProductRef = productRef, CardClass = cardClass, CardRef = cardRef, CardBrand = cardBrand,
                ContactLessPayment = (ContactLessPayment)contactLessType
            };
        }

        private static bool CheckParameter(string cardClass, string cardRef, int contactlessType)
        {
            // IsDefined rejects ints that have no named enum member, so the cast below never
            // yields an unnamed value.
            var validContactLessPayment = System.Enum.IsDefined(typeof(ContactLessPayment), contactlessType);

            // Whitespace-only strings count as missing; productRef and cardBrand are not required.
            return !string.IsNullOrWhiteSpace(cardClass) && !string.IsNullOrWhiteSpace(cardRef) && validContactLessPayment;
        }
    }
}
