/*
 * Stores a ScaBlockAppParameter's reason as an int under BlockedReason, the key that
 * ScaBlockAppParameterReader reads; any other input writes nothing.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
	public class ScaBlockAppParameterWriter : ViewModelParameterWriterBase
	{
		public ScaBlockAppParameterWriter(Intent intent) : base(intent)
		{
		}

		protected override void WriteInternal(Intent intent, object parameter)
		{
			if (parameter is ScaBlockAppParameter blockAppParameter && intent != null)
			{
				intent.PutExtra("BlockedReason", (int)blockAppParameter.BlockedReason);
			}
		}
	}
}
