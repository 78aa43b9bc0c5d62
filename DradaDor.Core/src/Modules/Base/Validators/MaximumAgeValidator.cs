/*
 * Accepts a date no earlier than today's local date minus a configured number of years. There is
 * no upper bound, so a date after today also passes.
 */
using System;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    /// Checks if the date introduced is lower than the maximum age.
    /// </summary>
    public class MaximumAgeValidator : IValidator
    {
        private int MaxAge { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MaximumAgeValidator"/> class.
        /// </summary>
        /// <param name="validatorConfiguration">Validator configuration.</param>
        public MaximumAgeValidator(ValidatorConfiguration validatorConfiguration)
        {
            if (validatorConfiguration == null)
            {
                throw new ArgumentException("validatorConfiguration argument should not be null in MaximumAgeValidator");
            }

            if (!validatorConfiguration.Max.HasValue)
            {
                throw new ArgumentException("Max argument should not be null in MaximumAgeValidator");
            }

            this.MaxAge = (int)validatorConfiguration.Max.Value;
        }

        /// <inheritdoc />
        public bool CheckRule(object parameter)
        {
            DateTime date;
            if (parameter is DateTime dateParameter)
            {
                date = dateParameter;
            }
            else
            {
                return false;
            }

            // The default DateTime value counts as not entered and fails.
            if (date == default)
            {
                return false;
            }

            var today = DateTime.Now.Date;
            // With MaxAge 65, a date exactly 65 years before today passes, and the day before it
            // fails.
            var toDate = today.AddYears(-this.MaxAge);

            var interval = date >= toDate;
            return interval;
        }
    }
}
