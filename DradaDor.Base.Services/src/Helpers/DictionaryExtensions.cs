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
                return string.Join(separator, new SortedDictionary<string, string>(items).Keys);
            }
            else
            {
                return string.Empty;
            }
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
            return stringBuilder.ToString().Trim();
        }
    }
}
