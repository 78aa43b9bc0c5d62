/*
 * Checks one value against a set of validator cell view models, and can switch off their
 * highlighting again.
 */
using DradaDor.Core.Modules.Base.Validators;
using System.Collections;
using System.Collections.Generic;

namespace DradaDor.Core.Helpers
{
    public static class ValidatorExtensions
    {
        public static bool CheckRules(this IEnumerable<ValidatorCellViewModel> validatorViewModels, object parameter, bool useHighlight = false)
        {
            bool result = true;
            foreach (ValidatorCellViewModel validatorViewModel in validatorViewModels)
            {
                // &= always evaluates the right side, so every rule runs even after a failure. A
                // null entry counts as a failure, and an empty collection returns true.
                result &= validatorViewModel?.CheckRule(parameter, useHighlight) ?? false;
            }

            return result;
        }

        public static void DisableHighlights(this IEnumerable<ValidatorCellViewModel> validatorViewModels)
        {
            foreach (ValidatorCellViewModel validatorViewModel in validatorViewModels)
            {
                // There is no null check here, unlike in CheckRules.
                validatorViewModel.DisableHighlight();
            }
        }
    }
}
