/*
 * String helpers that strip accents and compare text ignoring case.
 */
using System;
using System.Globalization;
using System.Text;

namespace DradaDor.Core.Helpers
{
    public static class StringExtensions
    {
        public static string RemoveDiacritics(this string text)
        {
            // FormD splits a letter such as é into e plus a combining accent, which the loop drops
            // as a NonSpacingMark. The FormC pass then recomposes what is left, so "Café" becomes
            // "Cafe".
            var normalized = text.Normalize(NormalizationForm.FormD);
            var sb = new StringBuilder();

            foreach (var c in normalized)
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                {
                    sb.Append(c);
                }
            }

            return sb.ToString()
                      .Normalize(NormalizationForm.FormC);
        }

        public static bool EqualsIgnoreCase(this string text, string other)
        {
            // Ordinal comparison ignores culture; two nulls compare equal.
            return string.Equals(text, other, StringComparison.OrdinalIgnoreCase);
        }
    }
}
