using System.Collections.Generic;
using System.Text;

namespace DradaDor.Core.Helpers
{
    public static class ListExtensions
    {
        /// <summary>
        /// Create a string from a list except csv.
        /// <para>
        /// Ex: ["toto"],
        ///     ["toto", "tutu"] => tototutu
        ///
        /// </para></summary>
        /// <returns>
        /// a string from a list except csv.
        /// empty string if List empty or null
        /// </returns>
        /// <param name="list">the list to stringfy</param>
        public static string ToStringEnumeration(this List<string> list)
        {
            // A null or empty list returns an empty string rather than throwing.
            if (list == null || list.Count == 0)
            {
                return string.Empty;
            }

            var sb = new StringBuilder();
            foreach (string s in list)
            {
                sb.Append(s);
            }

            string resultString = sb.ToString();
            return resultString;
        }
    }
}
