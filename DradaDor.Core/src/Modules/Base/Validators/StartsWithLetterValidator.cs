/*
 * Passes a string or char array whose first character is a letter. Any other type fails.
 */
using DradaDor.Core.Helpers;
using DradaDor.Models;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    /// Check if the starting letter of the input is a valid letter.
    /// </summary>
    public class StartsWithLetterValidator : IValidator
    {
        /// <inheritdoc />
        public bool CheckRule(object parameter)
        {
            if (parameter is string value)
            {
                return this.CheckRule(value);
            }

            // A null array does not match the pattern, so it fails without reaching the overload.
            return parameter is char[] array && this.CheckRule(array);
        }

        private bool CheckRule(string parameter)
        {
            if (string.IsNullOrEmpty(parameter))
            {
                return false;
            }

            // Only index 0 is checked, so a leading space makes " abc" fail.
            if (char.IsLetter(parameter[0]))
            {
                return true;
            }

            return false;
        }

        private bool CheckRule(char[] parameter)
        {
            // Arrays that CharHelper.IsNullOrWhitespace flags fail before index 0 is read.
            if (CharHelper.IsNullOrWhitespace(parameter))
            {
                return false;
            }

            if (char.IsLetter(parameter[0]))
            {
                return true;
            }

            return false;
        }
    }
}
