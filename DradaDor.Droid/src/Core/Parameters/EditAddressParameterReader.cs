/*
 * Rebuilds an EditAddressParameter from intent extras. Each address field arrives as a JSON string
 * of an EditFieldAddressParameter, and the home-address flag arrives as a boolean. It pairs with
 * EditAddressParameterWriter, which serializes the same six fields under the same keys.
 */
using Android.Content;
using DradaDor.Core.Modules.UserProfile;
using DradaDor.Droid.Base;
using Newtonsoft.Json;

namespace DradaDor.Droid.Core.Parameters
{
	public class EditAddressParameterReader : ViewModelParameterReaderBase
	{
		public EditAddressParameterReader(Intent intent) : base(intent)
		{
		}

		protected override object ReadInternal(Intent intent)
		{
			// A field that was written from a null value arrives as the JSON text null and
			// deserializes back to null.
			var streetNumberEditField = JsonConvert.DeserializeObject<EditFieldAddressParameter>(intent?.GetStringExtra("StreetNumberExtra"));
			var streetNameEditField = JsonConvert.DeserializeObject<EditFieldAddressParameter>(intent?.GetStringExtra("StreetNameExtra"));
			var cityNameEditField = JsonConvert.DeserializeObject<EditFieldAddressParameter>(intent?.GetStringExtra("CityNameExtra"));
			var zipCodeEditField = JsonConvert.DeserializeObject<EditFieldAddressParameter>(intent?.GetStringExtra("ZipCodeExtra"));
			var countyNameEditField = JsonConvert.DeserializeObject<EditFieldAddressParameter>(intent?.GetStringExtra("CountyNameExtra"));
			var countryEditField = JsonConvert.DeserializeObject<EditFieldAddressParameter>(intent?.GetStringExtra("CountryExtra"));
			// A missing flag defaults to true, the same fallback the writer uses; the value is a
			// bool? because it is read through ?.
			var isHomeAddress = intent?.GetBooleanExtra("IsHomeAddressExtra", true);

			return new EditAddressParameter(streetNumberEditField, streetNameEditField, cityNameEditField, zipCodeEditField, countyNameEditField, countryEditField, isHomeAddress);
		}
	}
}
