using System;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    ///     This validator is designed to compare equality of strings.
    /// </summary>
    public class StringsEqualityValidator : IValidator
    {
        /// <summary>
        /// Holds the two strings to compare; pass this type to CheckRule.
        /// </summary>
        public class Parameter
        {
            public Parameter(string left, string right)
            {
                Left = left;
                Right = right;
            }

            public string Left { get; }

            public string Right { get; }
        }

        public bool IgnoreCase { get; }

        /// <summary>
        ///     Initializes validator from configuration
        /// </summary>
        public StringsEqualityValidator(ValidatorConfiguration validatorConfiguration)
        {
            // A null configuration falls back to a case-sensitive comparison.
            IgnoreCase = validatorConfiguration?.IgnoreCase ?? false;
        }

        /// <summary>
        ///     Initializes validator by default parameters.
        /// </summary>
        public StringsEqualityValidator() : this(false)
        {
        }

        /// <summary>
        ///     Initializes validator by params
        /// </summary>
        public StringsEqualityValidator(bool ignoreCase)
        {
            IgnoreCase = ignoreCase;
        }

        /// <summary>
        ///     Executes the Rule of the validator by the given parameter.
        /// </summary>
        /// <param name="parameter">Must be the type of  <see cref="StringsEqualityValidator.Parameter"/></param>
        /// <returns>false if the strings are not equals by the parameters. true if the strings are equals or the parameter type is invalid</returns>
        public bool CheckRule(object parameter)
        {
            var stringsToCheck = parameter as Parameter;

            // Any argument that is not a Parameter, null included, passes the rule, as the summary
            // states.
            if (stringsToCheck == null)
            {
                return true;
            }

            // Both comparisons use the current culture, so whether two strings match can vary with
            // the device locale.
            var comparison = IgnoreCase ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture;

            // Two null strings count as equal; a null and a non-null string do not.
            return string.Equals(stringsToCheck.Left, stringsToCheck.Right, comparison);
        }
    }
}
