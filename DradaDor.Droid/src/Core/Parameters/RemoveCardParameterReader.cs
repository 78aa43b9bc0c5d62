/*
 * Reads the product, card and class references into a RemoveCardParameter; missing extras become
 * null fields, but a parameter is still returned.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
	public class RemoveCardParameterReader : ViewModelParameterReaderBase
	{
		public RemoveCardParameterReader(Intent intent) : base(intent)
		{
		}

		protected override object ReadInternal(Intent intent)
		{
			if (intent is null)
			{
				return null;
			}

			var productRef = intent.GetStringExtra("ProductRefExtra");
			var cardRef = intent.GetStringExtra("CardRefExtra");
			var cardClass = intent.GetStringExtra("CardClassExtra");

			// The constructor takes the values in the order product, class, card, which differs
			// from the order they are read.
			return new RemoveCardParameter(productRef, cardClass, cardRef);
		}
	}
}
