using System;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    /// Check if an entry string has the minimum length.
    /// </summary>
    public class MinimumStringLengthValidator : PreconditionValidator, IValidator
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MinimumStringLengthValidator" /> class.
        /// </summary>
        /// <param name="validatorConfiguration">Validator configuration.</param>
        public MinimumStringLengthValidator(ValidatorConfiguration validatorConfiguration)
        {
            if (validatorConfiguration?.Min == null)
            {
                throw new ArgumentException("Min from ValidatorConfiguration argument should not be null in MinimumStringLengthValidator");
            }

            this.MinLength = validatorConfiguration.Min.Value;
        }

        /// <summary>
        /// Gets the minimum length.
        /// </summary>
        public uint MinLength { get; }

        /// <inheritdoc />
        public bool CheckRule(object parameter)
        {
            if (parameter == null)
            {
                return false;
            }

            // When preconditions are not met the rule does not apply and the input passes; on
            // success parameter is unwrapped.
            if (!CheckPreconditionRule(ref parameter))
            {
                return true;
            }

            if (parameter is string stringParameter)
            {
                // Strings are trimmed before counting, so surrounding spaces do not count; char
                // arrays are not trimmed.
                return stringParameter.Trim().Length >= this.MinLength;
            }

            if (parameter is char[] charArrayParameter)
            {
                return charArrayParameter.Length >= this.MinLength;
            }

            return false;
        }
    }
}
