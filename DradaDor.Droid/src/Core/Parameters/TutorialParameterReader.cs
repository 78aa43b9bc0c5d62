/*
 * Reads all five PopinBehaviorParameter fields written by TutorialParameterWriter, with the enums
 * stored as ints.
 */
using Android.Content;
using DradaDor.Core.Modules.MorePage;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
	public class TutorialParameterReader : ViewModelParameterReaderBase
	{
		public TutorialParameterReader(Intent intent) : base(intent)
		{
		}

		protected override object ReadInternal(Intent intent)
		{
			if (intent is null)
			{
				return null;
			}

			// Missing extras give enum value 0, false and null strings; a parameter is returned
			// whenever the intent is non-null.
			return new PopinBehaviorParameter
			{
				Behavior = (CloseBehavior)intent.GetIntExtra("CloseBehaviorExtra", 0),
				FromPopin = intent.GetBooleanExtra("FromPopinExtra", false),
				TutorialType = (TutorialTypes)intent.GetIntExtra("TutorialTypeExtra", 0),
				CardRef = intent.GetStringExtra("CardRef"),
				CardClass = intent.GetStringExtra("CardClass")
			};
		}
	}
}
