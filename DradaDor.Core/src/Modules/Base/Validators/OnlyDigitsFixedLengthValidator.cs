/*
 * Accepts only a string of exactly a configured length made entirely of digits. The constructor
 * requires Min and Max to be equal and keeps that single value as Length. In CheckRule, a null
 * value fails, unmet preconditions make the value pass, and the unwrapped string is then checked,
 * length first and then each character.
 */
using System;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    /// The <see cref="OnlyDigitsFixedLengthValidator"/> class.
    /// </summary>
    /// <seealso cref="IValidator" />
    public class OnlyDigitsFixedLengthValidator : PreconditionValidator, IValidator
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OnlyDigitsFixedLengthValidator" /> class.
        /// </summary>
        /// <param name="validatorConfiguration">Validator configuration.</param>
        public OnlyDigitsFixedLengthValidator(ValidatorConfiguration validatorConfiguration)
            : base(validatorConfiguration)
        {
            if (!validatorConfiguration.Min.HasValue)
            {
                throw new ArgumentException("Min argument should not be null in OnlyDigitsFixedLengthValidator");
            }

            if (!validatorConfiguration.Max.HasValue)
            {
                throw new ArgumentException("Max argument should not be null in OnlyDigitsFixedLengthValidator");
            }

            // Both values are known to be present here, so this compares the two numbers
            // themselves.
            if (validatorConfiguration.Max != validatorConfiguration.Min)
            {
                throw new ArgumentException("Min and Max arguments should be equal in OnlyDigitsFixedLengthValidator");
            }

            this.Length = validatorConfiguration.Max.Value;
        }

        /// <summary>
        /// Gets the length.
        /// </summary>
        public uint Length { get; private set; }

        /// <inheritdoc />
        public bool CheckRule(object parameter)
        {
            if (parameter == null)
            {
                return false;
            }

            // When preconditions are met, parameter now holds the unwrapped inner value.
            if (!CheckPreconditionRule(ref parameter))
            {
                return true;
            }

            string value = (string)parameter ?? string.Empty;

            // The length is checked untrimmed. With Length 4, "12345" and " 123" fail at this
            // point.
            if (value.Length != this.Length)
            {
                return false;
            }

            // Needed to get memory allocation less.
            foreach (var ch in value)
            {
                // char.IsDigit accepts any Unicode decimal digit, not only 0 to 9. With Length 4,
                // "012a" fails at 'a'.
                if (!char.IsDigit(ch))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
