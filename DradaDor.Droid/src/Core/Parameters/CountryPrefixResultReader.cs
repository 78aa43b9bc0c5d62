/*
 * Turns a country-picker result intent back into a value. It returns a CountryAndPrefixParameter
 * when display-option or source-page data came with it, and otherwise the bare Country enum, boxed
 * as object. CountryPrefixResultWriter picks the shape by which keys it writes, and this reader
 * picks it by which keys are present.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DradaDor.Base.Services.Countries;
using DradaDor.Core.Modules.UserData;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
    public class CountryPrefixResultReader : ViewModelParameterReaderBase
    {
        public CountryPrefixResultReader(Intent intent) : base(intent)
        {
        }

        protected override object ReadInternal(Intent intent)
        {
            // Without an intent there is no result, so the caller gets null rather than a default
            // country.
            if (intent is null) return null;
            // A missing country extra reads as 0 cast to Country.
            var countryResult = (Country)intent.GetIntExtra("CountryResultExtra", 0);
            // Either key alone selects the combined form. The writer sets both keys together for a
            // CountryAndPrefixParameter and neither for a bare Country.
            if (intent.HasExtra("CountryDisplayOptionResultExtra") || intent.HasExtra("CountrySelectionSourcePageResultExtra"))
            {
                var resultOption = (CountryDisplayOption)intent.GetIntExtra("CountryDisplayOptionResultExtra", 0);
                var resultSelectionPage = intent.GetStringExtra("CountrySelectionSourcePageResultExtra");
                return new CountryAndPrefixParameter(countryResult, resultOption, resultSelectionPage);
            }
            else
            {
                return countryResult;
            }
        }
    }
}
