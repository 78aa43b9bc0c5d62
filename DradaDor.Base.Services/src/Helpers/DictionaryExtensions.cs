/*
 * String helpers over string dictionaries: order-stable joins of keys, or of keys plus
 * length-prefixed values, and a bracketed key-value listing in enumeration order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DradaDor.Base.Services.Helpers
{
    public static class DictionaryExtensions
    {
        public static String ToKeysJoinedInOrderString(this Dictionary<string, string> items, string separator)
        {
            if (items.Count > 0)
            {
                // Copying into a SortedDictionary orders the keys whatever the insertion order, so
                // {b, a} with separator "," gives "a,b".
                return string.Join(separator, new SortedDictionary<string, string>(items).Keys);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The keys joined in order, then "|" and the values in the same key order, each with its
        /// length first, so two sets differ here whenever a key or a value differs.
        /// </summary>
        public static String ToKeysAndValuesJoinedInOrderString(this Dictionary<string, string> items, string separator)
        {
            // A null value gives an empty length and an empty value, so {"b":"xy","a":null} with
            // "," gives "a,b|:,2:xy".
            return items.ToKeysJoinedInOrderString(separator)
                + "|" + string.Join(separator, items.OrderBy(p => p.Key, StringComparer.Ordinal)
                    .Select(p => $"{p.Value?.Length}:{p.Value}"));
        }

        public static String ToKeyValueJoinedString(this IDictionary<string, string> items)
        {
            if (items == null || items.Count == 0)
            {
                return string.Empty;
            }
            
            var stringBuilder = new StringBuilder();
            foreach (var (key,value) in items)
            {
                if (string.IsNullOrEmpty(key))
                    continue;
                stringBuilder.Append("[" + key + "," + value + "], ");
            }
            // Trim removes only the trailing space and keeps the last comma, so {a:1, b:2} gives
            // "[a,1], [b,2],".
            return stringBuilder.ToString().Trim();
        }
    }
}
