using DradaDor.Localization;
using DradaDor.Models;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    /// Check if the amount is not null and has the right format.
    /// </summary>
    public class AmountIntegerValidator : ILocalizedValidator
    {
        /// <inheritdoc />
        public bool CheckRule(object parameter)
        {
            // A value that fits in a long passes unless it is negative: "-5" and "1.5" fail.
            var isPositive = long.TryParse(parameter as string, out var amount) && amount >= 0;

            var res = parameter is string && isPositive;

            return res;
        }

        /// <inheritdoc />
        public string ValidatorErrorMessage()
        {
            return Strings.Payment_Transaction_Validator_General_Error_Message;
        }
    }
}
