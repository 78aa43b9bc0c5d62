/*
 * Checks that a string or char array holds at least a configured number of uppercase characters,
 * using char.IsUpper. The count comes from the configuration's Min, which must be set. A count of
 * zero accepts everything. Otherwise CheckRule dispatches on the parameter's type to one of two
 * overloads that count with an early exit.
 */
using System;
using DradaDor.Core.Helpers;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Base.Validators
{
    public class UpperCharMinCountValidator : IValidator
    {
        public uint UpperCharMinCount { get; }

        public UpperCharMinCountValidator(ValidatorConfiguration validatorConfiguration)
        {
            if (!validatorConfiguration.Min.HasValue)
            {
                throw new ArgumentException("Min argument should not be null in UpperCharMinCountValidator");
            }

            UpperCharMinCount = validatorConfiguration.Min.Value;
        }

        #region Implementation of IValidator

        public bool CheckRule(object parameter)
        {
            // With a zero count, even null or a non-text parameter passes.
            if (UpperCharMinCount == 0)
            {
                return true;
            }

            if (parameter is string parameterString)
            {
                return CheckRule(parameterString);
            }

            if (parameter is char[] chars)
            {
                return CheckRule(chars);
            }

            // Any other type, including null, fails.
            return false;
        }

        /// <summary>
        /// Example: with a count of 2, "aBcD" reaches 1 at B and 2 at D, so it returns true there.
        /// "abc" ends the loop and returns false.
        /// </summary>
        private bool CheckRule(string parameter)
        {
            // An empty string fails here; this is only reached when the count is at least 1.
            if (string.IsNullOrEmpty(parameter))
            {
                return false;
            }

            var upperCharCounter = 0;
            foreach (var currentChar in parameter)
            {
                if (char.IsUpper(currentChar))
                {
                    upperCharCounter++;
                }

                if (upperCharCounter >= UpperCharMinCount)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Arrays for which CharHelper.IsNullOrWhitespace reports true fail before counting. The
        /// string overload only rejects null or empty, so a whitespace-only string fails in the
        /// loop instead.
        /// </summary>
        private bool CheckRule(char[] parameter)
        {
            if (CharHelper.IsNullOrWhitespace(parameter))
            {
                return false;
            }

            var upperCharCounter = 0;
            foreach (var currentChar in parameter)
            {
                if (char.IsUpper(currentChar))
                {
                    upperCharCounter++;
                }

                if (upperCharCounter >= UpperCharMinCount)
                {
                    return true;
                }
            }

            return false;
        }

        #endregion
    }
}
