using System;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    /// Check if the date introduced is higher than the minimum age.
    /// </summary>
    public class MinimumAgeValidator : IValidator
    {
        /// <summary>
        /// Gets the minimum age in years.
        /// </summary>
        public int MinAge { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MinimumAgeValidator"/> class.
        /// </summary>
        /// <param name="validatorConfiguration">Validator configuration.</param>
        public MinimumAgeValidator(ValidatorConfiguration validatorConfiguration)
        {
            if (validatorConfiguration == null)
            {
                throw new ArgumentException("validatorConfiguration argument should not be null in MinimumAgeValidator");
            }

            if (!validatorConfiguration.Min.HasValue)
            {
                throw new ArgumentException("Min argument should not be null in MinimumAgeValidator");
            }

            this.MinAge = (int)validatorConfiguration.Min.Value;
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

            // An unset DateTime counts as not entered and fails, even though it is far in the
            // past.
            if (date == default)
            {
                return false;
            }

            var today = DateTime.Now.Date;
            // Latest birth date allowed, e.g. MinAge 18 on 2024-06-10 gives 2006-06-10; born that
            // day passes.
            var toDate = today.AddYears(-this.MinAge);

            var interval = date <= toDate;
            return interval;
        }
    }
}
