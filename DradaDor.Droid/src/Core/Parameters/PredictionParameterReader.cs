/*
 * Rebuilds a UserProfileAddress from the address-autocomplete extras that
 * PredictionParameterWriter writes, one string extra for each address field.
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
    public class PredictionParameterReader : ViewModelParameterReaderBase
    {
        public PredictionParameterReader(Intent intent) : base(intent)
        {
        }

        protected override object ReadInternal(Intent intent)
        {
            // A null intent returns null rather than an empty address, so callers must handle a
            // missing result.
            if (intent is null)
            {
                return null;
            }
            // Each field is read on its own, so an absent extra leaves only that field null.
            // County code and county name use separate keys.
            return new UserProfileAddress
            {
                StreetNumber = intent?.GetStringExtra("AddressAutocompleteStreetNumberExtra"),
                StreetName = intent?.GetStringExtra("AddressAutocompleteStreetNameExtra"),
                CityName = intent?.GetStringExtra("AddressAutocompleteCityNameExtra"),
                CountyCode = intent?.GetStringExtra("AddressAutocompleteCountyCodeExtra"),
                CountyName = intent?.GetStringExtra("AddressAutocompleteCountyNameExtra"),
                ZipCode = intent?.GetStringExtra("AddressAutocompleteZipCodeExtra"),
                Country = intent?.GetStringExtra("AddressAutocompleteCountryExtra")
            };
        }
    }
}
