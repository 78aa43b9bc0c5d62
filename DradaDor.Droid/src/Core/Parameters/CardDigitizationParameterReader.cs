/*
 * Reads the four card digitization extras that CardDigitizationParameterWriter puts, and builds a
 * CardDigitizationParameter from them.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
	public class CardDigitizationParameterReader : ViewModelParameterReaderBase
	{
		public CardDigitizationParameterReader(Intent intent) : base(intent)
		{
		}

		protected override object ReadInternal(Intent intent)
		{
			var cardTokenId = intent?.GetStringExtra("CardTokenId");
			var cardRef = intent?.GetStringExtra("CardRef");
			var cardClass = intent?.GetStringExtra("CardClass");
			var productRef = intent?.GetStringExtra("ProductRef");

			// The result is null only when both the token id and the card reference are blank; the
			// product ref and card class may still be null in a returned parameter.
			var result = string.IsNullOrWhiteSpace(cardTokenId) && string.IsNullOrWhiteSpace(cardRef) ? null : new CardDigitizationParameter() { ProductRef = productRef, CardTokenId = cardTokenId, CardRef = cardRef, CardClass = cardClass };

			return result;
		}
	}
}
