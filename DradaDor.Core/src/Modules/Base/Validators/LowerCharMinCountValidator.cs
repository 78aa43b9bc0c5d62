/*
 * Counts lowercase characters in a string or char array and passes once the configured minimum is
 * reached. The public CheckRule handles the zero-minimum case and then sends the value to the
 * overload for its type. Any other type fails.
 */
using System;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    /// Check if contains at least minimum number of lower characters.
    /// </summary>
    public class LowerCharMinCountValidator : IValidator
    {
        /// <summary>
        /// Required minimum, taken from Min; a missing Min throws in the constructor.
        /// </summary>
        private uint LowerCharMinCount { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="LowerCharMinCountValidator" /> class.
        /// </summary>
        /// <param name="validatorConfiguration">Validator configuration.</param>
        public LowerCharMinCountValidator(ValidatorConfiguration validatorConfiguration)
        {
            if (!validatorConfiguration.Min.HasValue)
            {
                throw new ArgumentException("Min argument should not be null in LowerCharMinCountValidator");
            }

            this.LowerCharMinCount = validatorConfiguration.Min.Value;
        }

        /// <inheritdoc />
        public bool CheckRule(object parameter)
        {
            // A minimum of 0 accepts anything, including null and values that are neither strings
            // nor char arrays.
            if (this.LowerCharMinCount == 0)
            {
                return true;
            }

            if (parameter is string parameterString)
            {
                return this.CheckRule(parameterString);
            }

            return parameter is char[] parameterArray && this.CheckRule(parameterArray);
        }

        private bool CheckRule(string parameter)
        {
            if (string.IsNullOrEmpty(parameter))
            {
                return false;
            }

            // The scan stops as soon as the count is reached. With a minimum of 2, "aBc" counts
            // 'a', skips 'B', reaches 2 at 'c' and returns true.
            var actual = 0;
            foreach (var item in parameter)
            {
                if (char.IsLower(item))
                {
                    actual++;
                }

                if (actual >= this.LowerCharMinCount)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// An empty array never reaches the minimum here, because a minimum of 0 has already been
        /// handled.
        /// </summary>
        private bool CheckRule(char[] parameter)
        {
            if (parameter == null)
            {
                return false;
            }

            var actual = 0;
            foreach (var item in parameter)
            {
                if (char.IsLower(item))
                {
                    actual++;
                }

                if (actual >= this.LowerCharMinCount)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
