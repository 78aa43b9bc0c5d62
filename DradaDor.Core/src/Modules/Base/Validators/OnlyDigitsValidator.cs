using System.Text.RegularExpressions;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    /// The <see cref="OnlyDigitsValidator"/> class.
    /// </summary>
    /// <seealso cref="IValidator" />
    public class OnlyDigitsValidator : PreconditionValidator, IValidator
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OnlyDigitsValidator" /> class.
        /// </summary>
        /// <param name="validatorConfiguration">Validator configuration.</param>
        public OnlyDigitsValidator(ValidatorConfiguration validatorConfiguration)
            : base(validatorConfiguration)
        {
        }

        /// <inheritdoc />
        public bool CheckRule(object parameter)
        {
            if (parameter == null)
            {
                return false;
            }

            if (!CheckPreconditionRule(ref parameter))
            {
                return true;
            }

            var value = (parameter as string)?.Trim();

            // Only ASCII 0 to 9 match, unlike char.IsDigit; empty or non-string input fails.
            return new Regex("^[0-9]+$")
                .IsMatch(value ?? string.Empty);
        }
    }
}
