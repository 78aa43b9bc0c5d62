/*
 * Reads the card settings extras into a CardSettingsParameter. It returns a parameter even when
 * every extra is missing, with absent strings left null.
 */
using Android.Content;
using DradaDor.Core.Modules.CardSettings;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
	public class CardSettingsParameterReader : ViewModelParameterReaderBase
	{
		public CardSettingsParameterReader(Intent intent) : base(intent)
		{
		}

		protected override object ReadInternal(Intent intent)
		{
			var cardRef = intent?.GetStringExtra("CardRefExtra");
			var cardPositionInList = intent?.GetIntExtra("CardPositionInListExtra", -1);
			var cardClass = intent?.GetStringExtra("CardClassExtra");
			var cardProviderSupportNumber = intent?.GetStringExtra("CardProviderSupportNumber");
			var productRef = intent?.GetStringExtra("ProductReferenceExtra");

			// Because GetIntExtra is called through ?., the result is an int?, so a null intent
			// gives position -1, the same as an absent extra.
			return new CardSettingsParameter(productRef, cardRef, cardClass, cardPositionInList ?? -1, cardProviderSupportNumber);
		}
	}
}
