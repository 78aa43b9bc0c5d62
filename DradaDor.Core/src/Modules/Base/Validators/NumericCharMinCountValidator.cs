using System;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    /// Check if the minimum known number of digits are complied.
    /// </summary>
    public class NumericCharMinCountValidator : IValidator
    {
        /// <summary>
        /// Gets the numeric character min count.
        /// </summary>
        public uint NumericCharMinCount { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="NumericCharMinCountValidator" /> class.
        /// </summary>
        /// <param name="validatorConfiguration">Validator configuration.</param>
        public NumericCharMinCountValidator(ValidatorConfiguration validatorConfiguration)
        {
            if (!validatorConfiguration.Min.HasValue)
            {
                throw new ArgumentException("Min argument should not be null in NumericCharMinCountValidator");
            }

            this.NumericCharMinCount = validatorConfiguration.Min.Value;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NumericCharMinCountValidator"/> class.
        /// </summary>
        /// <param name="minCount">The minimum count.</param>
        public NumericCharMinCountValidator(uint minCount)
        {
            this.NumericCharMinCount = minCount;
        }

        /// <summary>
        /// Checks the rule.
        /// </summary>
        /// <returns>
        /// Returns a value indicating whether the provided parameter complies with the validator rule.
        /// </returns>
        /// <param name="parameter">Parameter to evaluate.</param>
        public bool CheckRule(object parameter)
        {
            // Null passes only when no digits are required; otherwise null falls through and
            // fails.
            if (parameter == null && this.NumericCharMinCount == 0)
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
            if (parameter == null)
            {
                return false;
            }

            if (this.NumericCharMinCount == 0)
            {
                return true;
            }

            var actual = 0;
            foreach (var item in parameter)
            {
                if (char.IsDigit(item))
                {
                    actual++;
                }

                // Returns as soon as the count is reached.
                if (actual >= this.NumericCharMinCount)
                {
                    return true;
                }
            }

            return false;
        }

        private bool CheckRule(char[] parameter)
        {
            if (parameter == null)
            {
                return false;
            }

            // This overload has no zero check, so a zero minimum still fails an empty array; a
            // non-empty array passes on its first character.
            var actual = 0;
            foreach (var item in parameter)
            {
                if (char.IsDigit(item))
                {
                    actual++;
                }

                if (actual >= this.NumericCharMinCount)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
