/*
 * Turns one validator into the cell view model that displays it.
 */
using DradaDor.Models;

namespace DradaDor.Core.Modules.Base.Validators
{
    public interface IValidatorCellViewModelFactory
    {
        ValidatorCellViewModel Get(IValidator validator);
    }
}
