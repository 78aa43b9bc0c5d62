/*
 * Validator that accepts every input: CheckRule returns true for any parameter, null included.
 */
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Base.Validators
{
    public class UnknownValidator : IValidator
    {
        public bool CheckRule(object parameter)
        {
            return true;
        }
    }
}
