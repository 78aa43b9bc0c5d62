/*
 * Writes only the close behavior, as an int, and the popin flag of a PopinBehaviorParameter,
 * matching RateAndFeedbackParameterReader. A null intent or a parameter of another type writes
 * nothing.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
	public class RateAndFeedbackParameterWriter : ViewModelParameterWriterBase
	{
		public RateAndFeedbackParameterWriter(Intent intent) : base(intent)
		{
		}

		protected override void WriteInternal(Intent intent, object parameter)
		{
			if (!(parameter is PopinBehaviorParameter tutorialParameter) || intent is null)
			{
				return;
			}

			intent.PutExtra("CloseBehaviorExtra", (int)tutorialParameter.Behavior);
			intent.PutExtra("FromPopinExtra", tutorialParameter.FromPopin);
		}
	}
}
