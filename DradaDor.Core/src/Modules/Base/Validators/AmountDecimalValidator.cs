using System.Globalization;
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
            // The amount is parsed with "." as decimal separator whatever the device culture,
            // and negative values are rejected.
            var isPositiveDecimal = decimal.TryParse(parameter as string, NumberStyles.Number, new NumberFormatInfo { NumberDecimalSeparator = NumberDecimalSeparator }, out var amount) && amount >= 0;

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
