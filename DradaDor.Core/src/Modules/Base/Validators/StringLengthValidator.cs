/*
 * Checks that a string or char array has a length within an inclusive range. The bounds come
 * either from a ValidatorConfiguration, whose Min and Max must both be set, or directly from two
 * numbers. Both paths go through InitializeMinMax, which rejects a minimum above the maximum.
 * CheckRule first applies the inherited precondition check and treats an unmet precondition as a
 * pass.
 */
using System;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Base.Validators
{
    public class StringLengthValidator : PreconditionValidator, IValidator
    {
        public uint MinLength { get; private set; }

        public uint MaxLength { get; private set; }

        /// <summary>
        /// Min is checked before Max, so when both are missing the exception names Min.
        /// </summary>
        public StringLengthValidator(ValidatorConfiguration validatorConfiguration) : base(validatorConfiguration)
        {
            if (!validatorConfiguration.Min.HasValue)
            {
                throw new ArgumentException("Min argument should not be null in StringLengthValidator");
            }

            uint minLength = validatorConfiguration.Min.Value;

            if (!validatorConfiguration.Max.HasValue)
            {
                throw new ArgumentException("Max argument should not be null in StringLengthValidator");
            }

            uint maxLength = validatorConfiguration.Max.Value;

            InitializeMinMax(minLength, maxLength);
        }

        public StringLengthValidator(uint minLength, uint maxLength)
        {
            InitializeMinMax(minLength, maxLength);
        }

        /// <summary>
        /// Equal bounds are allowed and demand an exact length. For example, 3 and 3 accept only
        /// length 3.
        /// </summary>
        private void InitializeMinMax(uint minLength, uint maxLength)
        {
            if (minLength > maxLength)
            {
                throw new InvalidOperationException(
                    "Min length should be inferior than max length in StringLengthValidator");
            }

            MinLength = minLength;
            MaxLength = maxLength;
        }

        /// <summary>
        /// A null parameter fails before the precondition check is consulted.
        /// </summary>
        public bool CheckRule(object parameter)
        {
            if (parameter == null)
            {
                return false;
            }

            // Passed by ref, so the value tested below is whatever CheckPreconditionRule leaves in
            // parameter. An unmet precondition means the rule does not apply, which counts as
            // valid.
            if (!CheckPreconditionRule(ref parameter))
            {
                return true;
            }

            if (parameter is string parameterString)
            {
                // Measured after trimming. With bounds 2 and 4, " ab " has length 2 and passes,
                // while "    " has length 0 and fails.
                var length = parameterString.Trim().Length;
                return length >= MinLength && length <= MaxLength;
            }

            if (parameter is char[] chars)
            {
                // Char arrays are measured untrimmed, so surrounding whitespace counts toward the
                // length.
                return chars.Length >= MinLength && chars.Length <= MaxLength;
            }

            // Any other type fails.
            return false;
        }
    }
}
