/*
 * Accepts a date that falls between a maximum and a minimum number of whole years before today's
 * local date, both ends inclusive. The constructor requires both bounds and rejects a Min above
 * Max, so each later check works on a valid, non-empty range.
 */
using System;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    /// Check if the date of the proprety is the right one for the min and max length
    /// (Minimum age and maximum age).
    /// </summary>
    public class DateIntervalValidator : IValidator
    {
        private readonly int _minAge;
        private readonly int _maxAge;

        /// <summary>
        /// Initializes a new instance of the <see cref="DateIntervalValidator"/> class.
        /// </summary>
        /// <param name="validatorConfiguration">Validator configuration.</param>
        public DateIntervalValidator(ValidatorConfiguration validatorConfiguration)
        {
            if (validatorConfiguration == null)
            {
                throw new ArgumentException("validatorConfiguration argument should not be null in DateIntervalValidator");
            }

            if (!validatorConfiguration.Min.HasValue)
            {
                throw new ArgumentException("Min argument should not be null in DateIntervalValidator");
            }

            if (!validatorConfiguration.Max.HasValue)
            {
                throw new ArgumentException("Max argument should not be null in DateIntervalValidator");
            }

            // Min equal to Max is allowed and narrows the range to the dates of a single year.
            if (validatorConfiguration.Min.Value > validatorConfiguration.Max.Value)
            {
                throw new InvalidOperationException("Min length should be inferior than max length in DateIntervalValidator");
            }

            // The configured bounds are converted to int because AddYears takes an int.
            this._minAge = (int)validatorConfiguration.Min.Value;
            this._maxAge = (int)validatorConfiguration.Max.Value;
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

            if (date == default)
            {
                return false;
            }

            // With Min 18 and Max 65, toDate is today minus 18 years and untilDate is today minus
            // 65 years, and a date passes only between them. The bounds are at midnight, so a
            // value with a time of day on the toDate day fails.
            var today = DateTime.Now.Date;
            var toDate = today.AddYears(-this._minAge);

            var untilDate = today.AddYears(-this._maxAge);

            var interval = date >= untilDate && date <= toDate;
            return interval;
        }
    }
}
