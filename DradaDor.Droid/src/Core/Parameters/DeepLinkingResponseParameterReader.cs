/*
 * Reads a URL and response string pair into a DeepLinkingResponseParameter, returning null unless
 * both are present.
 */
using Android.Content;
using DradaDor.Core.Modules.DeepLinking;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
	public class DeepLinkingResponseParameterReader : ViewModelParameterReaderBase
	{
		public DeepLinkingResponseParameterReader(Intent intent) : base(intent)
		{

		}

		protected override object ReadInternal(Intent intent)
		{
			var url = intent?.GetStringExtra("UrlExtra");
			var response = intent?.GetStringExtra("ResponseExtra");

			var checkParameter = CheckParameter(url, response);

			return checkParameter ? new DeepLinkingResponseParameter(url, response) : null;
		}

		private bool CheckParameter(string url, string response)
		{
			// Both values must be non-blank, and whitespace counts as missing: a set URL with a
			// response of " " gives null.
			return !(string.IsNullOrWhiteSpace(url) || string.IsNullOrWhiteSpace(response));
		}
	}
}
