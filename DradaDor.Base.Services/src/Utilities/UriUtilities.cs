/*
 * Query-string helpers over UriBuilder. AddParameters re-escapes a URI's existing parameters and
 * appends new escaped pairs after them. ParseQuery groups the query's values by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace DradaDor.Base.Services.Utilities
{
    public static class UriUtilities
    {
        public static Uri AddParameters(this string uri, IEnumerable<KeyValuePair<string, string>> keyValuePairs)
        {
            var uriBuilder = new UriBuilder(uri);

            var query = HttpUtility.ParseQueryString(uriBuilder.Query);

            var parameters = new List<string>();

            for (int i = 0; i < query.Count; i++)
            {
                // ParseQueryString decodes the existing query and EscapeDataString encodes it
                // again, so "a=b+c" becomes "a=b%20c".
                parameters.Add(Uri.EscapeDataString(query.GetKey(i)) + "=" + Uri.EscapeDataString(query[i]));
            }

            foreach (KeyValuePair<string, string> keyValuePair in keyValuePairs)
            {
                // New pairs follow the existing ones in the order given; a repeated name is added
                // again, not replaced.
                parameters.Add(Uri.EscapeDataString(keyValuePair.Key) + "=" + Uri.EscapeDataString(keyValuePair.Value));
            }

            // UriBuilder supplies the leading "?" when Query is set.
            uriBuilder.Query = string.Join("&", parameters);

            return uriBuilder.Uri;
        }

        public static Dictionary<string, List<string>> ParseQuery(string uri)
        {
            var uriBuilder = new UriBuilder(uri);

            var query = HttpUtility.ParseQueryString(uriBuilder.Query);

            var parameters = new Dictionary<string, List<string>>();

            if (query != null)
            {
                // Enumerating the collection yields each distinct name once, and GetValues returns
                // all of its values, so "?a=1&a=2" gives a → [1, 2].
                foreach (string item in query)
                {
                    if (!parameters.TryGetValue(item, out var itemValues))
                    {
                        itemValues = new List<string>();
                        parameters.Add(item, itemValues);
                    }

                    itemValues.AddRange(query.GetValues(item));
                }
            }

            return parameters;
        }
    }
}
