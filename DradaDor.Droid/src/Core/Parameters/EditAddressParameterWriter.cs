/*
 * Serializes each field of an EditAddressParameter to JSON and stores it in the intent, so the
 * field objects cross the intent as strings. EditAddressParameterReader reads the same keys back.
 */
using Android.Content;
using DradaDor.Core.Modules.UserProfile;
using DradaDor.Droid.Base;
using Newtonsoft.Json;

namespace DradaDor.Droid.Core.Parameters
{
	public class EditAddressParameterWriter : ViewModelParameterWriterBase
	{
		public EditAddressParameterWriter(Intent intent) : base(intent)
		{
		}

		protected override void WriteInternal(Intent intent, object parameter)
		{
			if (intent is null || parameter is null)
			{
				return;
			}

			if (parameter is EditAddressParameter editAddressParameter)
			{
				PutEditAddressParametersExtras(intent, editAddressParameter);
			}
		}

		/// <summary>
		/// Extras are looked up by key, so the write order does not need to follow the reader's
		/// order. A null field is stored as the JSON text null.
		/// </summary>
		private void PutEditAddressParametersExtras(Intent intent, EditAddressParameter editAddressParameter)
		{
			intent?.PutExtra("StreetNameExtra", JsonConvert.SerializeObject(editAddressParameter?.StreetName));
			intent?.PutExtra("StreetNumberExtra", JsonConvert.SerializeObject(editAddressParameter?.StreetNumber));
			intent?.PutExtra("CityNameExtra", JsonConvert.SerializeObject(editAddressParameter?.CityName));
			intent?.PutExtra("ZipCodeExtra", JsonConvert.SerializeObject(editAddressParameter?.ZipCode));
			intent?.PutExtra("CountyNameExtra", JsonConvert.SerializeObject(editAddressParameter?.CountyName));
			intent?.PutExtra("CountryExtra", JsonConvert.SerializeObject(editAddressParameter?.Country));
			// IsHomeAddress falls back to true, the same default the reader uses when the extra is
			// missing.
			intent?.PutExtra("IsHomeAddressExtra", editAddressParameter?.IsHomeAddress ?? true);
		}
	}
}
