/*
 * Reads the country picked on another screen from an Intent: the int extra CountryResultExtra, 0
 * when absent, cast to Country.
 */
using Android.Content;
using DradaDor.Base.Services.Countries;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.UserData
{
    public class CountryPrefixSelectionResultReader : ViewModelParameterReaderBase
    {
        public CountryPrefixSelectionResultReader(Intent intent) : base(intent) { }

        protected override object ReadInternal(Intent intent) => (Country)intent.GetIntExtra("CountryResultExtra", default);
    }
}
