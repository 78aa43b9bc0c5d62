/*
 * Writes a CardDigitizationParameter into an intent under the same four keys that
 * CardDigitizationParameterReader reads.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
	public class CardDigitizationParameterWriter : ViewModelParameterWriterBase
	{
		public CardDigitizationParameterWriter(Intent intent) : base(intent)
		{
		}

		protected override void WriteInternal(Intent intent, object parameter)
		{
			if (intent is null || parameter is null)
			{
				return;
			}

			// A parameter of any other type is ignored, and the intent is left unchanged.
			if (parameter is CardDigitizationParameter p)
			{
				intent.PutExtra("CardTokenId", p.CardTokenId);
				intent.PutExtra("CardRef", p.CardRef);
				intent.PutExtra("ProductRef", p.ProductRef);
				intent.PutExtra("CardClass", p.CardClass);
			}
		}
	}
}
