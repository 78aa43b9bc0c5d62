using System;
using System.Text.RegularExpressions;
using DradaDor.Models;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    /// Validates an email address to be in a format that most of us recognize for emails.
    /// </summary>
    public class EmailFormatValidator : IValidator
    {
        /// <summary>
        /// Retrieve a valid email with accepted characters and ending
        /// by a dot (.) plus a domain extension with minimum size of 2.
        /// </summary>
        private const string ValidEmailPattern =
            @"^(?!\.)(""([^""\r\\]|\\[""\r\\])*""|([-a-z0-9!#$%&'*+/=?^_`{|}~]|(?<!\.)\.)*)(?<!\.)@[a-z0-9][\w\.-]*[a-z0-9]\.[a-z][a-z\.]*[a-z]$";

        /// <summary>
        /// Gets the regex rule.
        /// </summary>
        private static readonly Regex EmailRule = new Regex(ValidEmailPattern,
            RegexOptions.IgnoreCase | RegexOptions.Compiled, TimeSpan.FromSeconds(5));

        /// <inheritdoc />
        public bool CheckRule(object parameter)
        {
            try
            {
                // A non-string parameter throws on the cast and is caught, returning false; null
                // becomes empty and fails.
                string value = (string)parameter ?? string.Empty;

                // The 5 second timeout throws on a slow match, which the catch below turns into
                // false.
                return EmailRule.IsMatch(value);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
