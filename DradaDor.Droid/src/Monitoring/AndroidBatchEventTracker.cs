/*
 * Sends user attributes and analytics events to the Batch SDK. User data goes through one editor
 * obtained at construction, with Save called after each change; events combine a Country entry,
 * fixed keys and caller extras, then BuildParameters filters them into BatchEventData. Error,
 * information, diagnostic, API and unknown-data calls are accepted but send nothing. Dispose
 * releases the editor, after which user-data setters do nothing while events still go through
 * Batch.User.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using BatchSDK.Android;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Services.Countries;

namespace DradaDor.Droid.Monitoring
{
    public class AndroidBatchEventTracker : IBatchEventTracker
    {
        const string ExceptionMessage = "exception_message";
        private readonly ICountryService _countryService;

        /// <summary>
        /// Null after Dispose; the null-conditional calls below rely on that.
        /// </summary>
        private BatchUserDataEditor _batchUserDataEditor;

        public AndroidBatchEventTracker(ICountryService countryService)
        {
            _countryService = countryService;
            _batchUserDataEditor = Batch.User.InvokeEditor();
        }

        /// <summary>
        /// Does nothing; only SetEncryptedUserId sets the Batch identifier.
        /// </summary>
        public void SetUserId(string userId)
        {
        }

        public void SetEncryptedUserId(string userId)
        {
            if (string.IsNullOrEmpty(userId))
            {
                return;
            }

            // Each call saves immediately; an empty or null id leaves the current identifier as it
            // is.
            _batchUserDataEditor?.SetIdentifier(userId).Save();
        }

        /// <summary>
        /// Adds one tag per non-empty value with the key as the tag collection, saving after each;
        /// e.g. key "x" with values "a", "", "b" adds tags a and b.
        /// </summary>
        public void SetUserProperty(string key, IEnumerable<string> value)
        {
            if (string.IsNullOrEmpty(key))
            {
                return;
            }

            if (value == null)
            {
                return;
            }

            foreach (var val in value)
            {
                if (!string.IsNullOrEmpty(val))
                {
                    _batchUserDataEditor?.AddTag(key, val).Save();
                }
            }
        }

        /// <summary>
        /// Unlike the tag overload, key and value are passed to SetAttribute without any check.
        /// </summary>
        public void SetUserProperty(string key, string value)
        {
            _batchUserDataEditor?.SetAttribute(key, value).Save();
        }

        #region Click
        /// <summary>
        /// Forwards with a null product reference, so no ProductRef entry is added.
        /// </summary>
        public void Click(string name, string page, string destination, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            this.Click(null, name, page, destination, optionalParams);
        }

        public void Click(string element, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            this.Click(null, element, optionalParams);
        }

        /// <summary>
        /// Country comes first, so an extra with the same key cannot override it; the destination
        /// also serves as the event label.
        /// </summary>
        public void Click(string productRef, string name, string page, string destination, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            var mainParams = GetCountryDictionary();
            if (!string.IsNullOrWhiteSpace(productRef))
            {
                mainParams.Add(new KeyValuePair<string, string>("ProductRef", productRef));
            }
            mainParams.Add(new KeyValuePair<string, string>("Name", name));
            mainParams.Add(new KeyValuePair<string, string>("Page", page));
            mainParams.Add(new KeyValuePair<string, string>("Destination", destination));

            Batch.User.TrackEvent("Click", destination, BuildParameters(mainParams, optionalParams));
        }

        /// <summary>
        /// The element doubles as the event label.
        /// </summary>
        public void Click(string productRef, string element, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            var mainParams = GetCountryDictionary();
            if (!string.IsNullOrWhiteSpace(productRef))
            {
                mainParams.Add(new KeyValuePair<string, string>("ProductRef", productRef));
            }
            mainParams.Add(new KeyValuePair<string, string>("Element", element));

            Batch.User.TrackEvent("Click", element, BuildParameters(mainParams, optionalParams));
        }
        #endregion

        #region Display
        /// <summary>
        /// Casting null to string selects the single-reference overload rather than the sequence
        /// one.
        /// </summary>
        public void Display(string page, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            this.Display((string)null, page, optionalParams);
        }

        /// <summary>
        /// Joins references with ";" and no trailing separator, e.g. A, B give "A;B"; a null or
        /// empty sequence adds no ProductRef.
        /// </summary>
        public void Display(IEnumerable<string> productRefs, string page, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            string value = productRefs != null
                ? string.Join(";", productRefs)
                : null;
           this.Display(value, page, optionalParams);
        }

        public void Display(string productRef, string page, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            var mainParams = GetCountryDictionary();
            if (!string.IsNullOrWhiteSpace(productRef))
            {
                mainParams.Add(new KeyValuePair<string, string>("ProductRef", productRef));
            }
            mainParams.Add(new KeyValuePair<string, string>("Page", page));
            // The page is both the Page value and the event label.
            Batch.User.TrackEvent("Display", page, BuildParameters(mainParams, optionalParams));
        }

        /// <summary>
        /// Records a Display event only when an exception is given; with a null exception nothing
        /// is sent. The message is appended to the caller's own collection, so a collection passed
        /// in comes back with the extra entry.
        /// </summary>
        public void DisplayError(string productRef, string page, Exception exception = null, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            if (exception != null)
            {
                if (exception.Message!=null)
                {
                    if (optionalParams == null)
                    {
                        optionalParams = new List<KeyValuePair<string, string>>();
                    }
                    optionalParams.Add(new KeyValuePair<string, string>(ExceptionMessage, exception.Message));
                }

                Display(productRef, page, optionalParams);
            }
        }
        #endregion

        public void UnknownData(string unknownValue, string valueKind, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
           // Not aplly
        }

        public void PullToRefresh(string page)
        {
            this.PullToRefresh(null, page);
        }

        public void PullToRefresh(string productRef, string page)
        {
            var mainParams =  GetCountryDictionary();
            if (!string.IsNullOrWhiteSpace(productRef))
            {
                mainParams.Add(new KeyValuePair<string, string>("ProductRef", productRef));
            }
            mainParams.Add(new KeyValuePair<string, string>("Page", page));

            // No extras are accepted here, so the event carries only Country, ProductRef if given,
            // and Page.
            Batch.User.TrackEvent("PullToRefresh", page, BuildParameters(mainParams));
        }

        public void Api(string apiType, long responseTime, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            // Not aplly
        }

        public void Error(Exception exception, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            // Not aplly
        }

        public void Error(Exception exception, string productRef, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            // Not aplly
        }

        public void Information(string message, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            // Not aplly
        }

        public void Information(string productRef, string message, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            // Not aplly
        }

        public void Diagnostic(string tag, string data, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            // Not aplly
        }

        public void Diagnostic(string productRef, string tag, string data, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            // Not aplly
        }

        /// <summary>
        /// Merges extras into mainParams in place: an extra with a null key or a key already
        /// present (ordinal comparison) is skipped, so earlier entries win, including earlier
        /// extras. Entries whose key or value is null or empty are then left out of the Batch data.
        /// Example: Country=FR, Page=Home plus extras Page=X, Tag=1, Tag=2 give Country=FR,
        /// Page=Home and Tag=1.
        /// </summary>
        private static BatchEventData BuildParameters(ICollection<KeyValuePair<string, string>> mainParams, ICollection<KeyValuePair<string, string>> optParams = null)
        {
            if (optParams != null && optParams.Count > 0)
            {
                foreach (var (optKey, optValue) in optParams)
                {
                    if (optKey != null)
                    {
                        var repeated = false;
                        foreach (var (key, _) in mainParams)
                        {
                            if (optKey.Equals(key))
                            {
                                repeated = true;
                                break;
                            }
                        }

                        if (!repeated)
                        {
                            mainParams.Add(new KeyValuePair<string, string>(optKey, optValue));
                        }
                    }
                }
            }

            var parameters = new BatchEventData();
            foreach (var (key, value) in mainParams)
            {
                if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(value))
                {
                    parameters.Put(key, value);
                }
            }

            return parameters;
        }

        /// <summary>
        /// Returns a fresh list on each call, so the in-place additions of BuildParameters never
        /// carry over between events; the country value is whatever ToString gives for the stored
        /// country.
        /// </summary>
        private ICollection<KeyValuePair<string, string>> GetCountryDictionary()
        {
            var country = _countryService.GetCountryFromPreferences().ToString();
            var result = new List<KeyValuePair<string, string>>();
            result.Add(new KeyValuePair<string, string>("Country", country));
            return result;
        }

        #region IDisposable

        /// <summary>
        /// A second call finds the editor null and returns at once.
        /// </summary>
        public void Dispose()
        {
            if (_batchUserDataEditor == null)
            {
                return;
            }
            _batchUserDataEditor.Dispose();
            _batchUserDataEditor = null;
        }
        #endregion

    }
}
