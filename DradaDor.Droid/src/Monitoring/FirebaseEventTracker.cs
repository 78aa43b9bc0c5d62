/*
 * Sends the shared Android event model to Firebase Analytics: LogEvent forwards each built Bundle,
 * user id and properties go straight to the analytics instance, and diagnostic and unknown-data
 * calls are dropped. Base properties gain the MobileServices entry.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Firebase.Analytics;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Services.Countries;

namespace DradaDor.Droid.Monitoring
{
    public class FirebaseEventTracker : AndroidEventTracker, IFirebaseEventTracker
    {
        private readonly FirebaseAnalytics _firebaseAnalytics;

        public FirebaseEventTracker(ICountryService countryService)
            : base(countryService)
        {
            // Taken from the application context, with collection switched on at construction
            // before any event is logged through this tracker.
            _firebaseAnalytics = FirebaseAnalytics.GetInstance(Android.App.Application.Context);
            _firebaseAnalytics.SetAnalyticsCollectionEnabled(true);
        }

        public override void UnknownData(string unknownValue, string valueKind, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            // Do nothing
        }

        public override void Diagnostic(string tag, string data, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            // Do nothing
        }

        public override void Diagnostic(string productRef, string tag, string data, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            // Do nothing
        }

        protected override void LogEvent(string eventType, Bundle bundle)
        {
            _firebaseAnalytics.LogEvent(eventType, bundle);
        }

        /// <summary>
        /// Multiple values become one ";"-joined string, e.g. a, b give "a;b"; a null sequence
        /// gives an empty string.
        /// </summary>
        public override void SetUserProperty(string key, IEnumerable<string> value)
        {
            _firebaseAnalytics.SetUserProperty(key, string.Join(';', value ?? Array.Empty<string>()));
        }

        public override void SetUserProperty(string key, string value)
        {
            _firebaseAnalytics.SetUserProperty(key, value);
        }

        public override void SetUserId(string userId)
        {
            _firebaseAnalytics.SetUserId(userId);
        }

        protected override IList<KeyValuePair<string, string>> GetBaseProperties()
        {
            return base.GetBaseProperties().AddAndroidMobileServices();
        }
    }
}
