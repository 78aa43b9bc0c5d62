/*
 * Concatenates strings with a hyphen after each one, e.g. ["A", "B"] gives "A-B-", and an empty
 * sequence gives "".
 */
using System.Collections.Generic;
using System.Text;

namespace DradaDor.Base.Helpers
{
    public static class EssentialStringsHelper
    {
        public static string DisplayScreenHelper(this IEnumerable<string> keys)
        {
            StringBuilder stringBuilder = new StringBuilder(string.Empty);

            foreach (string key in keys)
            {
                stringBuilder.Append(key + "-");
            }

            return stringBuilder.ToString();
        }
    }
}
