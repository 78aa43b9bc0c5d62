/*
 * Reads three login-state flags from an intent into an IntroductivePageParameter.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
	public class IntroductivePageParameterReader : ViewModelParameterReaderBase
	{
		public IntroductivePageParameterReader(Intent intent) : base(intent)
		{
		}

		protected override object ReadInternal(Intent intent)
		{
			// Each flag is false when its extra is missing or the intent is null, so a parameter
			// is always returned.
			var accountHasExpired = intent?.GetBooleanExtra("AccountExpiredExtra", false) ?? false;
			var blockedBySca = intent?.GetBooleanExtra("BlockedByScaExtra", false) ?? false;
			var forceNewLogin = intent?.GetBooleanExtra("ForceNewLogin", false) ?? false;

			return new IntroductivePageParameter(accountHasExpired, blockedBySca, forceNewLogin);
		}
	}
}
