/*
 * Builds a DeepLinkingParameter from an intent, preferring a URL and falling back to an action
 * type.
 */
using Android.Content;
using DradaDor.Core.Modules.DeepLinking;
using DradaDor.Droid.Base;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Core.Parameters
{
	public class DeepLinkingParameterReader : ViewModelParameterReaderBase
	{
		public DeepLinkingParameterReader(Intent intent) : base(intent)
		{

		}

		protected override object ReadInternal(Intent intent)
		{
			// The intent's data URI takes precedence over the UrlExtra that
			// DeepLinkingParameterWriter puts.
			var url = intent?.DataString ?? intent?.GetStringExtra("UrlExtra");
			var actionType = intent?.GetIntExtra("TypeExtra", 0) ?? 0;

			var checkParameter = CheckParameter(url);

			// A blank URL selects the action-type constructor; if TypeExtra is missing, the type
			// is 0.
			return checkParameter ? new DeepLinkingParameter(url) : new DeepLinkingParameter((DeepLinkingActionType)actionType);
		}

		private bool CheckParameter(string url)
		{
			return !string.IsNullOrWhiteSpace(url);
		}
	}
}
