/*
 * Builds a set of child validators from nested configurations and treats them as alternatives: a
 * value passes when at least one child accepts it. The constructor turns each non-null child
 * configuration into a validator once, through ToValidator. CheckRule and the error-message lookup
 * then both walk that same list. GetErrorMessage produces text only when the set holds both a
 * special-character validator and a digit-count validator, and it fills the localized criteria
 * with their two minimums.
 */
using System;
using System.Collections.Generic;
using DradaDor.Core.Helpers;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Base.Validators
{
    using System.Linq;

    /// <summary>
    /// Combined Validator class that gets multiple Validators within it.
    /// This type of validator is only applicable for Password creation at this time.
    /// </summary>
    public class CombinedValidator : IValidator
    {
        /// <summary>
        /// Child validators in configuration order, built once in the constructor and never changed
        /// afterwards.
        /// </summary>
        private readonly IList<IValidator> _validators;

        /// <summary>
        /// Initializes a new instance of the <see cref="CombinedValidator"/> class.
        /// </summary>
        /// <param name="validatorConfiguration">Validator configuration.</param>
        public CombinedValidator(ValidatorConfiguration validatorConfiguration)
        {
            // A null configuration or a null child list throws. An empty child list is accepted,
            // and the resulting validator then rejects every value.
            if (validatorConfiguration?.Validators == null)
            {
                throw new ArgumentException(
                    "Validators from ValidatorConfiguration should not be null in CombinedValidator");
            }

            _validators = new List<IValidator>(validatorConfiguration.Validators.Count);
            foreach (var validatorConfig in validatorConfiguration.Validators)
            {
                if (validatorConfig != null)
                {
                    _validators.Add(validatorConfig.ToValidator());
                }
            }
        }

        /// <inheritdoc />
        public bool CheckRule(object parameter)
        {
            var result = false;
            foreach (var validator in _validators)
            {
                // Logical OR. With one child needing a digit and another needing a special
                // character, "abc1" passes through the digit child alone. A null child counts as
                // false. Because `|=` does not short-circuit, every child is still evaluated after
                // one has passed.
                result |= validator?.CheckRule(parameter) ?? false;
            }

            return result;
        }

        /// <summary>
        /// Retrieve a formatted error message that is linked to type of errors.
        /// </summary>
        /// <returns>Error message to be displayed.</returns>
        public string GetErrorMessage()
        {
            // The match is on the exact runtime type, so a subclass of either validator does not
            // count.
            if (this.ContainsType(typeof(SpecialCharacterValidator)) &&
                this.ContainsType(typeof(NumericCharMinCountValidator)))
            {
                return this.GetErrorMessageForSpecialCharacterOrDigit();
            }

            return string.Empty;
        }

        private string GetErrorMessageForSpecialCharacterOrDigit()
        {
            var digit = 0U;
            var specialCharacter = 0U;
            // GetErrorMessage has already confirmed that both kinds are present. If a kind appears
            // more than once, the later entry overwrites the minimum taken from the earlier one.
            foreach (var validator in _validators)
            {
                if (validator != null)
                {
                    switch (validator)
                    {
                        case SpecialCharacterValidator special:
                            specialCharacter = special.MinSpecialCharacters;
                            continue;
                        case NumericCharMinCountValidator numeric:
                            digit = numeric.NumericCharMinCount;
                            break;
                    }
                }
            }

            // The digit minimum fills the first placeholder and the special-character minimum
            // fills the second.
            return string.Format(Strings.Create_Account_Password_DigitOrSpecialCharacter_Criteria, digit,
                specialCharacter);
        }

        private bool ContainsType(Type type)
        {
            return _validators.Any(validator => validator != null && validator.GetType() == type);
        }
    }
}
