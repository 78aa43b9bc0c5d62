/*
 * Stores a CountryParameter's Country as an int under CountryExtra, the form that
 * CountryParameterReader casts back.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
	public class CountryParameterWriter : ViewModelParameterWriterBase
	{
		public CountryParameterWriter(Intent intent) : base(intent)
		{
		}

		protected override void WriteInternal(Intent intent, object parameter)
		{
			// A null intent, a null parameter, or a parameter of another type writes nothing.
			if (intent != null && parameter != null)
			{
				if (parameter is CountryParameter countryParameter)
				{
					intent.PutExtra("CountryExtra", (int)countryParameter.Country);
				}
			}
		}
	}
}
