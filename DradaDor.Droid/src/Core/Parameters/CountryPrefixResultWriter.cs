/*
 * Stores a country-picker result in intent extras, choosing the keys by the runtime type of the
 * parameter so that CountryPrefixResultReader can tell the two shapes apart.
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
    public class CountryPrefixResultWriter : ViewModelParameterWriterBase
    {
        public CountryPrefixResultWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            if (intent is null) return;
            // Enums are stored as ints and the source page as a string, and the reader casts them
            // back. For example, a country stored as 5 reads back as (Country)5.
            if (parameter is CountryAndPrefixParameter param)
            {
                var country = param.Country;
                var displayOption = param.DisplayOption;
                var sourcePage = param.SourcePage;
                intent.PutExtra("CountryResultExtra", (int)country);
                intent.PutExtra("CountryDisplayOptionResultExtra", (int)displayOption);
                intent.PutExtra("CountrySelectionSourcePageResultExtra", sourcePage);
            }

            // A bare Country writes only the country key, so the reader finds neither of the other
            // keys and returns the enum itself. A parameter of any other type writes nothing.
            if (parameter is Country justCountry)
            {
                intent.PutExtra("CountryResultExtra", (int)justCountry);
            }
        }
    }
}
