namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    /// Checks an entered amount.
    /// </summary>
    public interface IAmountValidatorStrategy
    {
        bool CheckRule(object parameter);
    }
}
