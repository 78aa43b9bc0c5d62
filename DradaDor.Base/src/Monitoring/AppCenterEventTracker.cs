/*
 * Sends analytics events and error reports to App Center, each tagged with the country read from
 * preferences. Every tracking method starts from a fresh list built by GetBaseProperties and
 * appends its own fixed keys and an optional product reference. It then merges caller-supplied
 * optional parameters through BuildParameters, where keys already present win, and hands the
 * dictionary to Analytics.TrackEvent or Crashes.TrackError. Overloads without a product reference
 * forward null or an empty string. DisplayError chains into Error and then Display, so one failure
 * can produce both a crash report and a display event.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Services.Monitoring;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using DradaDor.Base.Security;

namespace DradaDor.Base.Monitoring
{
    public class AppCenterEventTracker : IAppCenterEventTracker
    {
        /// <summary>
        /// This service is read on each GetBaseProperties call, so every event reflects the country
        /// saved in preferences at that moment.
        /// </summary>
        private readonly ICountryService _countryService;
        /// <summary>
        /// DisplayError adds the exception text to the optional parameters under this key.
        /// </summary>
        private const string ExceptionMessage = "exception_message";

        public AppCenterEventTracker(ICountryService countryService)
        {
            _countryService = countryService;
        }

        /// <summary>
        /// Merges optional parameters into mainParams in place and returns a new dictionary built
        /// from the result. An optional key already in mainParams is dropped, and keys compare
        /// case-sensitively. Each accepted pair is added before the next one is checked, so only
        /// the first of duplicate optional keys survives. Example: base [Country=FR, Page=Home]
        /// with optional [Page=X, Tab=1, Tab=2] gives Country=FR, Page=Home, Tab=1.
        /// </summary>
        private static IDictionary<string, string> BuildParameters(ICollection<KeyValuePair<string, string>> mainParams,
            ICollection<KeyValuePair<string, string>>? optionalParams = null)
        {
            if (optionalParams != null && optionalParams.Count > 0)
            {
                foreach (var optionalParam in optionalParams)
                {
                    bool isSameKeyParameter = false;
                    foreach (var mainParam in mainParams)
                    {
                        if (string.Equals(mainParam.Key, optionalParam.Key))
                        {
                            isSameKeyParameter = true;
                            break;
                        }
                    }

                    if (!isSameKeyParameter)
                    {
                        mainParams.Add(new KeyValuePair<string, string>(optionalParam.Key, optionalParam.Value));
                    }
                }
            }

            // Result should be a Dictionary<string, string>
            return new Dictionary<string, string>(mainParams);
        }

        public virtual void SetUserProperty(string key, IEnumerable<string> value)
        {
        }

        [SuppressMessage("Sonar", "S1172:Remove this unused method parameter 'userId'.", Justification = "userId not required for Debug mode")]
        public void SetEncryptedUserId(string userId)
        {
        }

        public virtual void SetUserProperty(string key, string value)
        {
        }

        public virtual void Click(string name, string page, string destination, ICollection<KeyValuePair<string, string>>? optionalParams = null)
        {
            Click(null, name, page, destination, optionalParams);
        }

        public void Click(string? productRef, string name, string page, string destination, ICollection<KeyValuePair<string, string>>? optionalParams = null)
        {
            IList<KeyValuePair<string,string>> baseProperties = GetBaseProperties();
            // Null, empty or whitespace-only references add no ProductRef key. This is how the
            // overloads that pass null or string.Empty leave it out.
            if (!string.IsNullOrWhiteSpace(productRef))
            {
                baseProperties.Add(new KeyValuePair<string, string>("ProductRef", productRef!));
            }
            baseProperties.Add(new KeyValuePair<string,string>("Name", name));
            baseProperties.Add(new KeyValuePair<string,string>("Page", page));
            baseProperties.Add(new KeyValuePair<string, string>("Destination", destination));
            Analytics.TrackEvent("Click", BuildParameters(baseProperties, optionalParams));
        }

        public virtual void Click(string element, ICollection<KeyValuePair<string, string>>? optionalParams = null)
        {
            Click(null, element, optionalParams);
        }

        /// <summary>
        /// This variant keeps the same ProductRef rule but records a single Element key instead of
        /// Name, Page and Destination.
        /// </summary>
        public void Click(string? productRef, string element, ICollection<KeyValuePair<string, string>>? optionalParams = null)
        {
            IList<KeyValuePair<string, string>> baseProperties = GetBaseProperties();
            if (!string.IsNullOrWhiteSpace(productRef))
            {
                baseProperties.Add(new KeyValuePair<string, string>("ProductRef", productRef!));
            }
            baseProperties.Add(new KeyValuePair<string, string>("Element", element));
            Analytics.TrackEvent("Click", BuildParameters(baseProperties, optionalParams));
        }

        public virtual void Display(string page, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            Display(string.Empty, page, optionalParams);
        }

        public void Display(string productRef, string page, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            IList<KeyValuePair<string, string>> baseProperties = GetBaseProperties();
            if (!string.IsNullOrWhiteSpace(productRef))
            {
                baseProperties.Add(new KeyValuePair<string, string>("ProductRef", productRef));
            }
            baseProperties.Add(new KeyValuePair<string, string>("Page", page));
            Analytics.TrackEvent("Display", BuildParameters(baseProperties, optionalParams));
        }

        /// <summary>
        /// Appends a semicolon after each reference, e.g. ["A", "B"] becomes "A;B;". A null or
        /// empty sequence yields "", so no ProductRef is sent.
        /// </summary>
        public void Display(IEnumerable<string> productRefs, string page,
            ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (productRefs != null)
            {
                foreach (string productRef in productRefs)
                {
                    stringBuilder.Append(productRef + ";");
                }
            }

            Display(stringBuilder.ToString(), page, optionalParams);
        }

        public void DisplayError(string productRef, string page, Exception exception = null, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            // When an exception is given, its message is added to optionalParams, and a crash
            // report is sent before the display event. If optionalParams is null a new list is
            // created; otherwise the message is added to the caller's own collection.
            if (exception != null)
            {
                optionalParams ??= new List<KeyValuePair<string, string>>();
                optionalParams.Add(new KeyValuePair<string, string>(ExceptionMessage, exception.Message));
                Error(exception, optionalParams);
            }
            // Runs even when Error returned early for a cancellation, so a cancelled operation
            // still produces a Display event that carries the exception message.
            Display(productRef, page, optionalParams);
        }

        public virtual void UnknownData(string unknownValue, string valueKind, ICollection<KeyValuePair<string, string>>? optionalParams = null)
        {
            IList<KeyValuePair<string, string>> baseProperties = GetBaseProperties();
            baseProperties.Add(new KeyValuePair<string, string>("ApiDto", valueKind));
            baseProperties.Add(new KeyValuePair<string, string>("Name", unknownValue));
            Analytics.TrackEvent("UnknownData", BuildParameters(baseProperties, optionalParams));
        }

        public virtual void PullToRefresh(string page)
        {
            PullToRefresh(null, page);
        }

        public void PullToRefresh(string? productRef, string page)
        {
            IList<KeyValuePair<string, string>> baseProperties = GetBaseProperties();
            if (!string.IsNullOrWhiteSpace(productRef))
            {
                baseProperties.Add(new KeyValuePair<string, string>("ProductRef", productRef!));
            }
            baseProperties.Add(new KeyValuePair<string, string>("Page", page));
            // This method accepts no optional parameters, so BuildParameters only copies the base
            // list into a dictionary.
            Analytics.TrackEvent("PullToRefresh", BuildParameters(baseProperties));
        }
        public virtual void Api(string apiType, long responseTime, ICollection<KeyValuePair<string, string>>? optionalParams = null)
        {
            IList<KeyValuePair<string, string>> baseProperties = GetBaseProperties();
            baseProperties.Add(new KeyValuePair<string, string>("ApiType", apiType));
            // Event property values are strings, so the numeric time is converted here.
            baseProperties.Add(new KeyValuePair<string, string>("ResponseTime", responseTime.ToString()));
            Analytics.TrackEvent("Api", BuildParameters(baseProperties, optionalParams));
        }

        public virtual void Error(Exception exception, ICollection<KeyValuePair<string, string>>? optionalParams = null)
        {
            Error(exception, null, optionalParams);
        }

        public void Error(Exception exception, string? productRef, ICollection<KeyValuePair<string, string>>? optionalParams = null)
        {
            // Walks the exception and its InnerException chain, and reports nothing if any level
            // is an OperationCanceledException. This includes TaskCanceledException, which derives
            // from it. Example: an InvalidOperationException wrapping a TaskCanceledException is
            // dropped. Only the single InnerException link is followed, so for an
            // AggregateException only its first inner exception is examined.
            Exception? exp = exception;
            while (exp != null)
            {
                if (exp is OperationCanceledException)
                {
                    return;
                }
                else
                {
                    exp = exp.InnerException;
                }
            }
            
            IList<KeyValuePair<string, string>> baseProperties = GetBaseProperties();
            if (!string.IsNullOrWhiteSpace(productRef))
            {
                baseProperties.Add(new KeyValuePair<string, string>("ProductRef", productRef!));
            }
            Crashes.TrackError(exception, BuildParameters(baseProperties, optionalParams));
        }

        public virtual void Information(string message, ICollection<KeyValuePair<string, string>>? optionalParams = null)
        {
            Information(null, message, optionalParams);
        }

        public void Information(string? productRef, string message, ICollection<KeyValuePair<string, string>>? optionalParams = null)
        {
            IList<KeyValuePair<string, string>> baseProperties = GetBaseProperties();
            if (!string.IsNullOrWhiteSpace(productRef))
            {
                baseProperties.Add(new KeyValuePair<string, string>("ProductRef", productRef!));
            }
            baseProperties.Add(new KeyValuePair<string, string>("Message", message));
            Analytics.TrackEvent("Information", BuildParameters(baseProperties, optionalParams));
        }

        public virtual void Diagnostic(string tag, string data, ICollection<KeyValuePair<string, string>>? optionalParams = null)
        {
            Diagnostic(null, tag, data, optionalParams);
        }

        public virtual void Diagnostic(string? productRef, string tag, string data, ICollection<KeyValuePair<string, string>>? optionalParams = null)
        {
            IList<KeyValuePair<string, string>> baseProperties = GetBaseProperties();
            if (!string.IsNullOrWhiteSpace(productRef))
            {
                baseProperties.Add(new KeyValuePair<string, string>("ProductRef", productRef!));
            }
            baseProperties.Add(new KeyValuePair<string, string>("Tag", tag));
            baseProperties.Add(new KeyValuePair<string, string>("Data", data));
            Analytics.TrackEvent("Diagnostic", BuildParameters(baseProperties, optionalParams));
        }

        /// <summary>
        /// Returns a new, writable list on every call, which callers extend with Add. An override
        /// must keep doing so; otherwise those Adds would throw or pile up across events.
        /// </summary>
        protected virtual IList<KeyValuePair<string, string>> GetBaseProperties()
        {
            // The country is looked up on every call, so a change saved in preferences appears in
            // the next event without rebuilding the tracker.
            var country = _countryService.GetCountryFromPreferences().ToString();
            return new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("Country", country)
            };
        }

        public void SetUserId(string userId)
        {
            // Passes the id unchanged to App Center, with no hashing in this method.
            AppCenter.SetUserId(userId);
        }
    }
}
