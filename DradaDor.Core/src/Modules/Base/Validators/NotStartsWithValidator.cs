/*
 * Rejects a value that starts with any of several prefixes given in Text and separated by "or".
 * Preconditions from the base class decide first whether the rule applies at all. When they are
 * unmet, the value passes.
 */
using System;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    /// The <see cref="NotStartsWithValidator"/> Class.
    /// </summary>
    /// <seealso cref="IValidator" />
    public class NotStartsWithValidator : PreconditionValidator, IValidator
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NotStartsWithValidator" /> class.
        /// </summary>
        /// <param name="validatorConfiguration">Validator configuration.</param>
        public NotStartsWithValidator(ValidatorConfiguration validatorConfiguration)
            : base(validatorConfiguration)
        {
            if (string.IsNullOrWhiteSpace(validatorConfiguration?.Text))
            {
                throw new ArgumentException("Text argument should not be null in NotStartsWithValidator");
            }

            this.Text = validatorConfiguration?.Text;
        }

        /// <summary>
        /// Gets the text.
        /// </summary>
        public string Text { get; private set; }

        /// <inheritdoc />
        public bool CheckRule(object parameter)
        {
            if (parameter == null)
            {
                return false;
            }

            // This call also replaces a ParameterWithPreconditions wrapper with the inner value,
            // so the prefix test below sees the real input.
            if (!CheckPreconditionRule(ref parameter))
            {
                return true;
            }


            // The split is on the literal, case-sensitive "or", and each piece is trimmed before
            // use. "06 or 07" gives "06" and "07", so "0612" fails and "0512" passes.
            var textStartsWithOne = this.Text?.Split("or", StringSplitOptions.None);
            // Values that are not strings are compared through their ToString text.
            var parameterString = parameter.ToString();

            if (textStartsWithOne != null)
            {
                foreach (var startsWith in textStartsWithOne)
                {
                    if ((parameterString != null && startsWith != null) &&
                        parameterString.Trim().StartsWith(startsWith.Trim()))
                    {
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
