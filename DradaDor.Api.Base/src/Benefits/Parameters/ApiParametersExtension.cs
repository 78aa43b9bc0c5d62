/*
 * Chainable helpers that append query key-value pairs to a caller's list and return that same
 * list, so calls like AddPageSize(...).AddPageIndex(...) build one list in order. Because the list
 * is not a dictionary, the same key can appear more than once, and nothing removes earlier pairs.
 */
using System.Collections.Generic;
using System.Globalization;

using DradaDor.Models;

namespace DradaDor.Api.Base.Benefits.Parameters
{
    public static class ApiParametersExtension
    {
        public static IList<KeyValuePair<string, string>> AddProductCode(this IList<KeyValuePair<string, string>> keyValuePairs, string productCode)
        {
            keyValuePairs.Add(new KeyValuePair<string, string>("product_code", productCode));
            return keyValuePairs;
        }

        public static IList<KeyValuePair<string, string>> AddProductRef(this IList<KeyValuePair<string, string>> keyValuePairs, string productRef)
        {
            keyValuePairs.Add(new KeyValuePair<string, string>("product_ref", productRef));
            return keyValuePairs;
        }

        /// <summary>
        /// Adds one pair per product reference, all under the same key, which is keyOverride when
        /// given. For example, ["a","b"] gives associated_product_refs=a and
        /// associated_product_refs=b, and a null list adds nothing.
        /// </summary>
        public static IList<KeyValuePair<string, string>> AddAssociateProductRefs(this IList<KeyValuePair<string, string>> keyValuePairs, List<string> productRefs, string keyOverride = null)
        {
            if (productRefs is null) return keyValuePairs;

            for (var i = 0; i < productRefs.Count; i++)
            {
                var productRef = productRefs[i];
                keyValuePairs.Add(new KeyValuePair<string, string>(keyOverride ?? "associated_product_refs", productRef));
            }

            return keyValuePairs;
        }

        public static IList<KeyValuePair<string, string>> AddLocation(this IList<KeyValuePair<string, string>> keyValuePairs, Location location, string keyOverride = null)
        {
            if (location is not null)
            {
                // Invariant culture keeps the decimal point a dot whatever the device culture, so
                // latitude 48.5 and longitude 2.25 become "48.5,2.25". A null location adds
                // nothing.
                keyValuePairs.Add(new KeyValuePair<string, string>(keyOverride ?? "location", location.Latitude.ToString(CultureInfo.InvariantCulture) + "," + location.Longitude.ToString(CultureInfo.InvariantCulture)));
            }

            return keyValuePairs;
        }

        public static IList<KeyValuePair<string, string>> AddStatus(this IList<KeyValuePair<string, string>> keyValuePairs, string status)
        {
            keyValuePairs.Add(new KeyValuePair<string, string>("status", status));
            return keyValuePairs;
        }

        public static IList<KeyValuePair<string, string>> AddPageSize(this IList<KeyValuePair<string, string>> keyValuePairs, int? pageSize = null)
        {
            // A null page size becomes ApiParameters.PageSize.DefaultValue, which is 10.
            keyValuePairs.Add(new KeyValuePair<string, string>("page_size", $"{pageSize ?? ApiParameters.PageSize.DefaultValue}"));
            return keyValuePairs;
        }

        public static IList<KeyValuePair<string, string>> AddPageIndex(this IList<KeyValuePair<string, string>> keyValuePairs, int? pageIndex = null)
        {
            // The default for int is 0, so a null index is sent as page_index=0.
            var result = pageIndex ?? default;
            keyValuePairs.Add(new KeyValuePair<string, string>("page_index", $"{result}"));
            return keyValuePairs;
        }

        public static IList<KeyValuePair<string, string>> AddWithHierarchy(this IList<KeyValuePair<string, string>> keyValuePairs, bool withHierarchy)
        {
            // bool.ToString gives "True" or "False", and lowercasing turns these into "true" or
            // "false".
            keyValuePairs.Add(new KeyValuePair<string, string>("with_hierarchy", withHierarchy.ToString().ToLowerInvariant()));
            return keyValuePairs;
        }

        public static IList<KeyValuePair<string, string>> AddWithDigitization(this IList<KeyValuePair<string, string>> keyValuePairs, bool withDigitization)
        {
            // The key is spelled with_digitalization, and this is the pair the digitization card
            // strategy sends with the value true.
            keyValuePairs.Add(new KeyValuePair<string, string>("with_digitalization", withDigitization.ToString().ToLowerInvariant()));
            return keyValuePairs;
        }
    }
}
