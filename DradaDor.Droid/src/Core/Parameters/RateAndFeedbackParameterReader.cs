/*
 * Reads the close behavior and the popin flag into a PopinBehaviorParameter. It uses the same two
 * keys as TutorialParameterReader but does not set the tutorial-specific properties. A null intent
 * returns null, a missing behavior extra gives the enum value 0, and a missing flag gives false.
 */
using Android.Content;
using DradaDor.Core.Modules.MorePage;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
	public class RateAndFeedbackParameterReader : ViewModelParameterReaderBase
	{
		public RateAndFeedbackParameterReader(Intent intent) : base(intent)
		{
		}

		protected override object ReadInternal(Intent intent)
		{
			if (intent is null)
			{
				return null;
			}

			return new PopinBehaviorParameter
			{
				Behavior = (CloseBehavior)intent.GetIntExtra("CloseBehaviorExtra", 0),
				FromPopin = intent.GetBooleanExtra("FromPopinExtra", false)
			};
		}
	}
}
