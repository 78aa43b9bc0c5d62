/*
 * Checks whether a char array holds no visible characters. Null, an empty array and an array of
 * only whitespace all count as "null or whitespace".
 */
using System;
namespace DradaDor.Core.Helpers
{
    public static class CharHelper
    {
        /// <summary>
        /// For example, new[] { ' ', '\t' } returns true, and new[] { ' ', 'a' } returns false
        /// because the scan stops at 'a'.
        /// </summary>
        public static bool IsNullOrWhitespace(this char[] chars)
        {
            return !IsNotNullOrWhitespace(chars);
        }

        static bool IsNotNullOrWhitespace(char[] chars)
        {
            // one non-whitespace char makes chars not null and not whitespace
            if (chars != null)
            {
                foreach (var c in chars)
                {
                    if (!char.IsWhiteSpace(c))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
