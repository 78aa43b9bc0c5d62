using DradaDor.Models;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <inheritdoc cref="IAmountValidatorStrategy"/>
    public class AmountValidatorStrategy : IAmountValidatorStrategy
    {
        /// <summary>
        /// Not used by CheckRule, which only forwards to the wrapped validator.
        /// </summary>
        private const string NumberDecimalSeparator = ".";
        private readonly IValidator _validator;

        /// <summary>
        /// Initializes a new instance of the <see cref="AmountValidatorStrategy"/> class.
        /// </summary>
        /// <param name="validator">Validator to check.</param>
        public AmountValidatorStrategy(IValidator validator)
        {
            _validator = validator;
        }

        /// <inheritdoc />
        public bool CheckRule(object parameter)
        {
            // The result is exactly that of the validator given to the constructor.
            return _validator.CheckRule(parameter);
        }
    }
}
