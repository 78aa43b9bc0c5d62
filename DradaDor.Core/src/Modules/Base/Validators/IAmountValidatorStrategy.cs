using DradaDor.Models;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    /// Checks an amount with the validator chosen for it.
    /// </summary>
    public interface IAmountValidatorStrategy : IValidator
    {
    }
}
