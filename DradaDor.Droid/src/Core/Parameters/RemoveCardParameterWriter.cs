/*
 * Writes a RemoveCardParameter's three references under the keys that RemoveCardParameterReader
 * reads. Nothing is written unless the intent is non-null and the parameter is a non-null
 * RemoveCardParameter.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
	public class RemoveCardParameterWriter : ViewModelParameterWriterBase
	{
		public RemoveCardParameterWriter(Intent intent) : base(intent)
		{
		}

		protected override void WriteInternal(Intent intent, object parameter)
		{
			if (intent is null || parameter is null)
			{
				return;
			}

			if (parameter is RemoveCardParameter removeCardParameter)
			{
				PutRemoveCardParametersExtras(intent, removeCardParameter);
			}
		}

		private void PutRemoveCardParametersExtras(Intent intent, RemoveCardParameter removeCardParameter)
		{
			// Repeats the caller's null checks, so the helper also does nothing on null input when
			// called directly.
			if (intent is null || removeCardParameter is null)
			{
				return;
			}

			intent.PutExtra("ProductRefExtra", removeCardParameter.ProductRef);
			intent.PutExtra("CardRefExtra", removeCardParameter.CardRef);
			intent.PutExtra("CardClassExtra", removeCardParameter.CardClass);
		}
	}
}
