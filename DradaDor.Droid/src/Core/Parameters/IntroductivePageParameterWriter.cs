/*
 * Writes the three IntroductivePageParameter flags under the keys that
 * IntroductivePageParameterReader reads.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
	public class IntroductivePageParameterWriter : ViewModelParameterWriterBase
	{
		public IntroductivePageParameterWriter(Intent intent) : base(intent)
		{
		}

		protected override void WriteInternal(Intent intent, object parameter)
		{
			// The type pattern fails on null, so no separate null-parameter check is needed; the
			// ?. calls skip writing when the intent is null.
			if (parameter is IntroductivePageParameter introductivePageParameter)
			{
				intent?.PutExtra("AccountExpiredExtra", introductivePageParameter.AccountHasExpired);
				intent?.PutExtra("BlockedByScaExtra", introductivePageParameter.BlockedBySca);
				intent?.PutExtra("ForceNewLogin", introductivePageParameter.ForceNewLogin);
			}
		}
	}
}
