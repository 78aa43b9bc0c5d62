/*
 * Wraps an IValidator as a bindable cell. CheckRule runs the validator, stores the result in
 * IsRuleValid, and sets State to valid, or to invalid with or without highlight depending on the
 * caller's flag. DisableHighlight later lowers a highlighted failure to the plain invalid state.
 * ValidatorName is derived from the wrapped validator through StringsHelper.
 */
using DradaDor.Base.ViewModels;
using DradaDor.Core.Helpers;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.Base.Validators
{
    public class ValidatorCellViewModel : CellViewModelBase
    {
        private readonly IValidator _validator;

        private bool _isRuleValid;
        public bool IsRuleValid
        {
            get => _isRuleValid;
            private set => Set(ref _isRuleValid, value, nameof(IsRuleValid));
        }

        private ValidatorState _state;
        public ValidatorState State
        {
            get => _state;
            private set => Set(ref _state, value, nameof(State));
        }

        public string ValidatorName => StringsHelper.GetValidatorErrorName(_validator);

        public ValidatorCellViewModel(IValidator validator)
        {
            _validator = validator;
        }

        /// <summary>
        /// Example: a failing rule with useHighlight true sets RULE_INVALID_HIGHLIGHT. The same
        /// failure with the default false sets RULE_INVALID_NO_HIGHLIGHT. A pass always sets
        /// RULE_VALID.
        /// </summary>
        public bool CheckRule(object parameter, bool useHighlight = false)
        {
            IsRuleValid = _validator.CheckRule(parameter);

            if (IsRuleValid)
            {
                State = ValidatorState.RULE_VALID;
            }
            else
            {
                State = useHighlight ? ValidatorState.RULE_INVALID_HIGHLIGHT : ValidatorState.RULE_INVALID_NO_HIGHLIGHT;
            }

            return IsRuleValid;
        }

        /// <summary>
        /// Only a highlighted failure changes; valid and unhighlighted states are left alone.
        /// </summary>
        public void DisableHighlight()
        {
            if (State == ValidatorState.RULE_INVALID_HIGHLIGHT)
            {
                State = ValidatorState.RULE_INVALID_NO_HIGHLIGHT;
            }
        }
    }
}
