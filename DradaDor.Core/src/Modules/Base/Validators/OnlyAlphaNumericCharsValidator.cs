using System;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    /// Check if contain max and min lenght.
    /// </summary>
    public class OnlyAlphaNumericCharsValidator : IValidator
    {
        /// <summary>
        /// Gets the minimum value Length.
        /// </summary>
        public uint Min { get; }

        /// <summary>
        /// Gets the maximum value Length.
        /// </summary>
        public uint Max { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="OnlyAlphaNumericCharsValidator" /> class.
        /// </summary>
        /// <param name="validatorConfiguration">Validator configuration.</param>
        public OnlyAlphaNumericCharsValidator(ValidatorConfiguration validatorConfiguration)
        {
            if (!validatorConfiguration.Min.HasValue)
            {
                throw new ArgumentException("Min argument should not be null in OnlyAlphaNumericCharsValidator");
            }

            if (!validatorConfiguration.Max.HasValue)
            {
                throw new ArgumentException("Max argument should not be null in OnlyAlphaNumericCharsValidator");
            }

            // Equal Min and Max allow exactly one length.
            if (validatorConfiguration.Min.Value > validatorConfiguration.Max.Value)
            {
                throw new InvalidOperationException("Min length should be inferior than max length in OnlyAlphaNumericCharsValidator");
            }

            this.Min = validatorConfiguration.Min.Value;
            this.Max = validatorConfiguration.Max.Value;
        }

        /// <summary>
        /// Check if value is in Lenght.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>True if contains the characters in limit range.
        /// orit complied with the rule.</returns>
        public bool CheckRule(object parameter)
        {
            if (parameter is string parameterString)
            {
                return this.CheckRule(parameterString);
            }

            return parameter is char[] parameterArray && this.CheckRule(parameterArray);
        }

        /// <summary>
        /// Checks the rule.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>True if containts interval characters.</returns>
        public bool CheckRule(string parameter)
        {
            // Null is treated as empty, so it passes only when Min is 0.
            string value = parameter ?? string.Empty;

            // if not valid
            if (value.Length > this.Max || value.Length < this.Min)
            {
                return false;
            }

            foreach (var ch in value)
            {
                // Unicode letters and digits count, not only ASCII.
                if (!char.IsLetter(ch) && !char.IsDigit(ch))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Checks the rule.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>True if containts interval characters.</returns>
        public bool CheckRule(char[] parameter)
        {
            char[] value = parameter ?? Array.Empty<char>();

            // if not valid
            if (value.Length > this.Max || value.Length < this.Min)
            {
                return false;
            }

            foreach (var ch in value)
            {
                if (!char.IsLetter(ch) && !char.IsDigit(ch))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
