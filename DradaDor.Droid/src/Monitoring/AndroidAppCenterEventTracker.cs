/*
 * Adapts the shared App Center tracker for Android: diagnostic and unknown-data calls are accepted
 * but send nothing, and the base properties gain a MobileServices entry when Google Play Services
 * are reported available.
 */
using System.Collections.Generic;
using DradaDor.Base.Monitoring;
using DradaDor.Base.Services.Countries;

namespace DradaDor.Droid.Monitoring
{
    public class AndroidAppCenterEventTracker : AppCenterEventTracker
    {
        public AndroidAppCenterEventTracker(ICountryService countryService)
            : base(countryService)
        {
        }

        /// <summary>
        /// These empty overrides drop the calls on Android.
        /// </summary>
        public override void Diagnostic(string tag, string data, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
        }

        public override void Diagnostic(string productRef, string tag, string data, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
        }

        public override void UnknownData(string unknownValue, string valueKind, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
        }

        protected override IList<KeyValuePair<string, string>> GetBaseProperties()
        {
            return base.GetBaseProperties().AddAndroidMobileServices();
        }
    }
}
