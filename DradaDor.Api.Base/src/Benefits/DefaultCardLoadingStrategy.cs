/*
 * Builds the card-list URL by appending the given query parameters to the base URL unchanged, with
 * no extra flags, and returns its absolute form.
 */
using System.Collections.Generic;

using DradaDor.Base.Services.Utilities;

namespace DradaDor.Api.Base.Benefits
{
    public class DefaultCardLoadingStrategy : ICardLoadingStrategy
    {
        public string GetUrl(string baseUrl, IList<KeyValuePair<string, string>> parameters)
        {
            var uri = UriUtilities.AddParameters(baseUrl, parameters);
            return uri.AbsoluteUri;
        }
    }
}
