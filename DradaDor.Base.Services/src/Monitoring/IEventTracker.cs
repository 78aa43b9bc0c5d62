using System;
using System.Collections.Generic;

namespace DradaDor.Base.Services.Monitoring
{
    /// <summary>
    /// Records what the user sees and does, and what goes wrong, for the analytics services.
    /// Methods taking a productRef (productId) tie the event to one card product. Parameters carry
    /// the names the view models pass them by.
    /// </summary>
    public interface IEventTracker
    {
        void SetUserId(string userId);

        void SetEncryptedUserId(string userId);

        void SetUserProperty(string key, string value);

        void SetUserProperty(string key, IEnumerable<string> value);

        void Click(string eventName, string sectionName, string translationSection, ICollection<KeyValuePair<string, string>> optionalParams = null);

        void Click(string productId, string action, string origin, string destination, ICollection<KeyValuePair<string, string>> optionalParams = null);

        void Click(string element, ICollection<KeyValuePair<string, string>> optionalParams = null);

        void Click(string productRef, string element, ICollection<KeyValuePair<string, string>> optionalParams = null);

        void Display(string pageName, ICollection<KeyValuePair<string, string>> optionalParams = null);

        void Display(string productRef, string name, ICollection<KeyValuePair<string, string>> optionalParams = null);

        void Display(IEnumerable<string> productRefs, string page, ICollection<KeyValuePair<string, string>> optionalParams = null);

        void DisplayError(string productRef, string page, Exception exception = null, ICollection<KeyValuePair<string, string>> optionalParams = null);

        void PullToRefresh(string page);

        void PullToRefresh(string productRef, string page);

        void Api(string apiType, long responseTime, ICollection<KeyValuePair<string, string>> optionalParams = null);

        void Error(Exception exception, ICollection<KeyValuePair<string, string>> optionalParams = null);

        void Error(Exception exception, string productId, ICollection<KeyValuePair<string, string>> optionalParams = null);

        void Information(string message, ICollection<KeyValuePair<string, string>> optionalParams = null);

        void Information(string productRef, string message, ICollection<KeyValuePair<string, string>> optionalParams = null);

        void Diagnostic(string tag, string data, ICollection<KeyValuePair<string, string>> optionalParams = null);

        void Diagnostic(string productRef, string tag, string data, ICollection<KeyValuePair<string, string>> optionalParams = null);

        void UnknownData(string unknownValue, string valueKind, ICollection<KeyValuePair<string, string>> optionalParams = null);
    }
}
