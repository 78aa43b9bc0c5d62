/*
 * Reads a Country enum, stored as its int value under CountryExtra, and wraps it in a
 * CountryParameter.
 */
using Android.Content;
using DradaDor.Base.Services.Countries;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
	public class CountryParameterReader : ViewModelParameterReaderBase
	{
		public CountryParameterReader(Intent intent) : base(intent)
		{
		}

		protected override object ReadInternal(Intent intent)
		{
			var countryInt = intent.GetIntExtra("CountryExtra", -1);

			// -1 is the default for a missing extra, so it means there is no parameter.
			if (countryInt == -1)
			{
				return null;
			}

			return new CountryParameter((Country)countryInt);
		}
	}
}
