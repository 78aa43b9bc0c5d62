/*
 * Helpers for string parameter lists: an Add overload that drops blank names or values, and
 * ExceptKeys, which filters out excluded names.
 */
using System.Collections.Generic;

namespace DradaDor.Base.Services.Helpers
{
    public static class ListKeyValuePairExtensions
    {
        public static void Add(this IList<KeyValuePair<string, string>> list, string parameterName, string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameterName) && !string.IsNullOrWhiteSpace(parameter))
                list.Add(new KeyValuePair<string, string>(parameterName, parameter));
        }

        public static IList<KeyValuePair<string, string>> ExceptKeys(this IList<KeyValuePair<string, string>> items, IList<string> excludedItems)
        {
            if (excludedItems == null || excludedItems.Count == 0)
            {
                // With nothing to exclude, the same list instance is returned rather than a copy,
                // so changes to the result also change the input.
                return items;
            }
            
            var result = new List<KeyValuePair<string, string>>();
            foreach(var item in items)
            {
                if (!excludedItems.Contains(item.Key))
                    result.Add(item.Key, item.Value);
            }

            return result;
        }

    }
}
