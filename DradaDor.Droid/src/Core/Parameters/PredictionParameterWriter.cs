/*
 * Writes each field of a UserProfileAddress into its own string extra, under the
 * address-autocomplete keys that PredictionParameterReader reads back.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DradaDor.Droid.Base;
using DradaDor.Models;


namespace DradaDor.Droid.Core.Parameters
{
    public class PredictionParameterWriter : ViewModelParameterWriterBase
    {
        public PredictionParameterWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            // Writes only when the parameter is a UserProfileAddress and an intent exists, and
            // otherwise leaves the intent unchanged. Fields are stored as given, so null fields
            // read back as null.
            if (parameter is UserProfileAddress param && intent != null)
            {
                intent?.PutExtra("AddressAutocompleteStreetNumberExtra", param.StreetNumber);
                intent?.PutExtra("AddressAutocompleteStreetNameExtra", param.StreetName);
                intent?.PutExtra("AddressAutocompleteCityNameExtra", param.CityName);
                intent?.PutExtra("AddressAutocompleteCountyCodeExtra", param.CountyCode);
                intent?.PutExtra("AddressAutocompleteCountyNameExtra", param.CountyName);
                intent?.PutExtra("AddressAutocompleteZipCodeExtra", param.ZipCode);
                intent?.PutExtra("AddressAutocompleteCountryExtra", param.Country);
            }
        }
    }
}
