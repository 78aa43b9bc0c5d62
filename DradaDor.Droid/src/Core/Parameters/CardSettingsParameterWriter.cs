/*
 * Writes a CardSettingsParameter into an intent under the five keys that
 * CardSettingsParameterReader reads, with the list position stored as an int. A null intent, a
 * null parameter, or a parameter of another type leaves the intent unchanged.
 */
using Android.Content;
using DradaDor.Core.Modules.CardSettings;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
	public class CardSettingsParameterWriter : ViewModelParameterWriterBase
	{
		public CardSettingsParameterWriter(Intent intent) : base(intent)
		{
		}

		protected override void WriteInternal(Intent intent, object parameter)
		{
			if (intent is null || parameter is null)
			{
				return;
			}

			if (parameter is CardSettingsParameter cardSettingsParameter)
			{
				PutCardSettingsParametersExtras(intent, cardSettingsParameter);
			}
		}

		/// <summary>
		/// These key strings must match the reader exactly. ProductReference goes under
		/// ProductReferenceExtra, which the reader passes as the first constructor argument.
		/// </summary>
		private void PutCardSettingsParametersExtras(Intent intent, CardSettingsParameter cardSettingsParameter)
		{
			intent.PutExtra("CardRefExtra", cardSettingsParameter.CardRef);
			intent.PutExtra("CardPositionInListExtra", cardSettingsParameter.CardPositionInList);
			intent.PutExtra("CardClassExtra", cardSettingsParameter.CardClass);
			intent.PutExtra("CardProviderSupportNumber", cardSettingsParameter.CardProviderSupportNumber);
			intent.PutExtra("ProductReferenceExtra", cardSettingsParameter.ProductReference);
		}
	}
}
