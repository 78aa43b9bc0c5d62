/*
 * Writes all five PopinBehaviorParameter fields for TutorialParameterReader;
 * RateAndFeedbackParameterWriter writes only the first two of these keys.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
	public class TutorialParameterWriter : ViewModelParameterWriterBase
	{
		public TutorialParameterWriter(Intent intent) : base(intent)
		{
		}

		protected override void WriteInternal(Intent intent, object parameter)
		{
			if (!(parameter is PopinBehaviorParameter tutorialParameter) || intent is null)
			{
				return;
			}

			// The enums are stored as ints, which the reader casts back to CloseBehavior and
			// TutorialTypes.
			intent.PutExtra("CloseBehaviorExtra", (int)tutorialParameter.Behavior);
			intent.PutExtra("FromPopinExtra", tutorialParameter.FromPopin);
			intent.PutExtra("TutorialTypeExtra", (int)tutorialParameter.TutorialType);
			intent.PutExtra("CardRef", tutorialParameter.CardRef);
			intent.PutExtra("CardClass", tutorialParameter.CardClass);
		}
	}
}
