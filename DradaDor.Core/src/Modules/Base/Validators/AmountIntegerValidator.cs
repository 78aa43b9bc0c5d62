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
            // Any value that fits in a long passes, including negatives such as "-5"; "1.5" fails.
            var isPositive = long.TryParse(parameter as string, out _);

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
