/*
 * Reads a ScaBlockedReason, stored as an int, into a ScaBlockAppParameter.
 */
using Android.Content;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
	public class ScaBlockAppParameterReader : ViewModelParameterReaderBase
	{
		public ScaBlockAppParameterReader(Intent intent) : base(intent)
		{
		}

		protected override object ReadInternal(Intent intent)
		{
			if (intent is null)
			{
				return null;
			}

			// A missing BlockedReason falls back to the enum value 2, not 0.
			var blockedReason = (ScaBlockedReason) intent.GetIntExtra("BlockedReason", 2);
			return new ScaBlockAppParameter(blockedReason);
		}
	}
}
