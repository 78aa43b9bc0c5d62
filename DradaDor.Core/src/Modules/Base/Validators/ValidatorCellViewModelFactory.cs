/*
 * Returns a new ValidatorCellViewModel around the given validator on every call, with no caching
 * or sharing.
 */
using DradaDor.Models;

namespace DradaDor.Core.Modules.Base.Validators
{
    public class ValidatorCellViewModelFactory : IValidatorCellViewModelFactory
    {
        public ValidatorCellViewModel Get(IValidator validator)
        {
            return new ValidatorCellViewModel(validator);
        }
    }
}
