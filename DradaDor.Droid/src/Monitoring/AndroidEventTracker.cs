/*
 * Builds analytics events as Android Bundles for a platform-specific sink. Each event method with
 * a body starts from GetBaseProperties, which subclasses may extend, adds its own keys, merges
 * caller extras through BuildParameters and hands the event name and Bundle to the abstract
 * LogEvent. Overloads without a product reference forward to the full form. User id and property
 * handling is left to subclasses, and the diagnostic, unknown-data and encrypted-id hooks are
 * empty by default.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.OS;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Services.Monitoring;

namespace DradaDor.Droid.Monitoring
{
    public abstract class AndroidEventTracker : IEventTracker
    {
        private const string ExceptionMessage = "exception_message";
        private readonly ICountryService _countryService;

        protected AndroidEventTracker(ICountryService countryService)
        {
            _countryService = countryService;
        }

        /// <summary>
        /// The event methods with bodies all end here; subclasses decide where the Bundle goes.
        /// </summary>
        protected abstract void LogEvent(string eventType, Bundle bundle);

        /// <summary>
        /// Merges extras into mainParams in place, skipping any whose key is already present, so
        /// base properties and fixed keys take precedence and the first of duplicate extras wins.
        /// Unlike the Batch version, null keys are compared with string.Equals and kept, and every
        /// remaining entry is written with PutString without filtering empty values. Example:
        /// Country plus Page=Home with extras Page=X and Note=n give Country, Page=Home and Note=n.
        /// </summary>
        private static Bundle BuildParameters(ICollection<KeyValuePair<string, string>> mainParams, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            if (optionalParams != null && optionalParams.Count > 0)
            {
                foreach (var (optKey, optValue) in optionalParams)
                {
                    var repeated = false;
                    foreach (var (key, _) in mainParams)
                    {
                        if (string.Equals(key, optKey))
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

            var parameters = new Bundle();
            foreach (var (key, value) in mainParams)
            {
                parameters.PutString(key, value);
            }

            return parameters;
        }

        public abstract void SetUserProperty(string key, IEnumerable<string> value);

        public abstract void SetUserProperty(string key, string value);

        public abstract void SetUserId(string userId);

        public void Click(string name, string page, string destination, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            this.Click(null, name, page, destination, optionalParams);
        }

        public void Click(string productRef, string name, string page, string destination, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            // A new list per call, so BuildParameters can append to it without affecting later
            // events.
            var mainParams = GetBaseProperties();
            if (!string.IsNullOrWhiteSpace(productRef))
            {
                mainParams.Add(new KeyValuePair<string, string>("ProductRef", productRef));
            }

            mainParams.Add(new KeyValuePair<string, string>("Name", name));
            mainParams.Add(new KeyValuePair<string, string>("Page", page));
            mainParams.Add(new KeyValuePair<string, string>("Destination", destination));

            LogEvent("Click", BuildParameters(mainParams, optionalParams));
        }

        public void Click(string element, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            this.Click(null, element, optionalParams);
        }

        /// <summary>
        /// The element goes into the Element key, so an extra named Element is dropped as a
        /// duplicate.
        /// </summary>
        public void Click(string productRef, string element, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            var mainParams = GetBaseProperties();
            if (!string.IsNullOrWhiteSpace(productRef))
            {
                mainParams.Add(new KeyValuePair<string, string>("ProductRef", productRef));
            }
            mainParams.Add(new KeyValuePair<string, string>("Element", element));

            LogEvent("Click", BuildParameters(mainParams, optionalParams));
        }

        /// <summary>
        /// An empty product reference is treated as absent by the whitespace check below.
        /// </summary>
        public void Display(string page, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            this.Display(string.Empty, page, optionalParams);
        }

        public void Display(string productRef, string page, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            var mainParams = GetBaseProperties();
            if (!string.IsNullOrWhiteSpace(productRef))
            {
                mainParams.Add(new KeyValuePair<string, string>("ProductRef", productRef));
            }
            mainParams.Add(new KeyValuePair<string, string>("Page", page));

            LogEvent("Display", BuildParameters(mainParams, optionalParams));
        }

        /// <summary>
        /// Appends ";" after every reference, so A, B give "A;B;" with a trailing separator; a null
        /// or empty sequence yields an empty string and no ProductRef.
        /// </summary>
        public void Display(IEnumerable<string> productRefs, string page, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            var productsAux = new StringBuilder();
            if (productRefs != null)
            {
                foreach (var productRef in productRefs)
                {
                    productsAux.Append(productRef + ";");
                }
            }
            this.Display(productsAux.ToString(), page, optionalParams);
        }

        /// <summary>
        /// When an exception is given, two events come out: an exception event and then a Display,
        /// both carrying the exception message as an extra added to the caller's own collection.
        /// Without an exception only the Display is sent. The productRef is not passed to the
        /// exception event.
        /// </summary>
        public void DisplayError(string productRef, string page, Exception exception = null, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            if (exception != null)
            {
                if (exception.Message != null)
                {
                    if (optionalParams == null)
                    {
                        optionalParams = new List<KeyValuePair<string, string>>();
                    }
                    optionalParams.Add(new KeyValuePair<string, string>(ExceptionMessage, exception.Message));
                }
                this.Error(exception, optionalParams);
            }
            Display(productRef, page, optionalParams);
        }

        public void PullToRefresh(string page)
        {
            this.PullToRefresh(null, page);
        }

        public void PullToRefresh(string productRef, string page)
        {
            var mainParams = GetBaseProperties();
            if (!string.IsNullOrWhiteSpace(productRef))
            {
                mainParams.Add(new KeyValuePair<string, string>("ProductRef", productRef));
            }
            mainParams.Add(new KeyValuePair<string, string>("Page", page));

            // No extras are accepted, so only base properties, ProductRef if given, and Page are
            // sent.
            LogEvent("PullToRefresh", BuildParameters(mainParams));
        }

        public void Api(string apiType, long responseTime, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            var mainParams = GetBaseProperties();
            mainParams.Add(new KeyValuePair<string, string>("ApiType", apiType));
            // Response time becomes a decimal string, e.g. 250 gives "250".
            mainParams.Add(new KeyValuePair<string, string>("ResponseTime", responseTime.ToString()));

            LogEvent("Api", BuildParameters(mainParams, optionalParams));
        }

        public void Error(Exception exception, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            this.Error(exception, null, optionalParams);
        }

        /// <summary>
        /// The exception object itself adds no keys; the event is named "exception" and carries
        /// only base properties, ProductRef and extras, which is why DisplayError supplies the
        /// message through the extras.
        /// </summary>
        public void Error(Exception exception, string productRef, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            var mainParams = GetBaseProperties();
            if (!string.IsNullOrWhiteSpace(productRef))
            {
                mainParams.Add(new KeyValuePair<string, string>("ProductRef", productRef));
            }

            LogEvent("exception", BuildParameters(mainParams, optionalParams));
        }

        public void Information(string message, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            this.Information(null, message, optionalParams);
        }

        /// <summary>
        /// Message is added before the merge, so an extra named Message is ignored.
        /// </summary>
        public void Information(string productRef, string message, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            var mainParams = GetBaseProperties();
            if (!string.IsNullOrWhiteSpace(productRef))
            {
                mainParams.Add(new KeyValuePair<string, string>("ProductRef", productRef));
            }
            mainParams.Add(new KeyValuePair<string, string>("Message", message));

            LogEvent("Information", BuildParameters(mainParams, optionalParams));
        }

        /// <summary>
        /// Virtual no-ops; subclasses may override them to send diagnostics or unknown-data events.
        /// </summary>
        public virtual void Diagnostic(string tag, string data, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
        }

        public virtual void Diagnostic(string productRef, string tag, string data, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
        }

        public virtual void UnknownData(string unknownValue, string valueKind, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
        }

        /// <summary>
        /// Country is the first entry of each event built here; the Firebase override extends this
        /// list rather than replacing it.
        /// </summary>
        protected virtual IList<KeyValuePair<string, string>> GetBaseProperties()
        {
            var country = _countryService.GetCountryFromPreferences().ToString();
            var result = new List<KeyValuePair<string, string>>();
            result.Add(new KeyValuePair<string, string>("Country", country));
            return result;
        }

        public virtual void SetEncryptedUserId(string userId)
        {
        }
    }
}
