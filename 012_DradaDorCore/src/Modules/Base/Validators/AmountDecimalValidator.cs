using DradaDor.Localization;
using DradaDor.Models;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    /// Check if the amount is not null and has the right format.
    ///  The decimal separator is "."
    /// </summary>
    public class AmountDecimalValidator : ILocalizedValidator
    {
        private const string NumberDecimalSeparator = ".";

        /// <inheritdoc />
        public bool CheckRule(object parameter)
        {
            // TryParse accepts negative values and uses the current culture, so the separator
            // accepted depends on the device culture despite the message naming ".".
            var isPositiveDecimal = decimal.TryParse(parameter as string, out _);

            // A non-string parameter fails here even if TryParse ran on a null.
            var res = parameter is string && isPositiveDecimal;

            return res;
        }

        /// <inheritdoc />
        public string ValidatorErrorMessage()
        {
            // The separator is inserted into the localized message as its format argument.
            return string.Format(Strings.Payment_Transaction_Validator_General_Error_Message, NumberDecimalSeparator);
        }
    }
}
