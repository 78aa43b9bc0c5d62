/*
 * Writes a DeepLinkingParameter's URL and action type into an intent for
 * DeepLinkingParameterReader.
 */
using Android.Content;
using DradaDor.Core.Modules.DeepLinking;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
	public class DeepLinkingParameterWriter : ViewModelParameterWriterBase
	{
		public DeepLinkingParameterWriter(Intent intent) : base(intent)
		{
		}

		protected override void WriteInternal(Intent intent, object parameter)
		{
			if (intent is null || parameter is null)
			{
				return;
			}

			if (parameter is DeepLinkingParameter deepLinkingParameter)
			{
				PutDeepLinkingParametersExtras(intent, deepLinkingParameter);
			}
		}

		/// <summary>
		/// Both values are always written. The reader uses the type only when the URL is blank, and
		/// a data URI on the intent overrides UrlExtra.
		/// </summary>
		private void PutDeepLinkingParametersExtras(Intent intent, DeepLinkingParameter deepLinkingParameter)
		{
			intent?.PutExtra("UrlExtra", deepLinkingParameter.Url);
			intent?.PutExtra("TypeExtra", (int)deepLinkingParameter.Type);
		}
	}
}
