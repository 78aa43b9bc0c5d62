using System;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    /// The <see cref="StartsWithValidator"/> class.
    /// </summary>
    /// <seealso cref="IValidator" />
    public class StartsWithValidator : PreconditionValidator, IValidator
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StartsWithValidator" /> class.
        /// </summary>
        /// <param name="validatorConfiguration">Validator configuration.</param>
        public StartsWithValidator(ValidatorConfiguration validatorConfiguration)
            : base(validatorConfiguration)
        {
            if (string.IsNullOrWhiteSpace(validatorConfiguration?.Text))
            {
                throw new ArgumentException("Text argument should not be null in StartsWithValidator");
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

            if (!CheckPreconditionRule(ref parameter))
            {
                return true;
            }

            var textStartsWithOne = this.Text?.Split("or", StringSplitOptions.None);
            var parameterString = parameter.ToString();

            if (textStartsWithOne != null)
            {
                foreach (var startsWith in textStartsWithOne)
                {
                    // A prefix longer than the input is skipped and later prefixes are tried,
                    // e.g. "0031 or 6" with input "61" passes.
                    if (startsWith != null && (parameterString != null &&
                                               (startsWith.Trim().Length > 0 &&
                                                startsWith.Trim().Length > parameterString.Trim().Length)))
                    {
                        continue;
                    }

                    // The first prefix the trimmed input starts with makes it pass.
                    if (parameterString != null && startsWith != null
                                                && parameterString.Trim().StartsWith(startsWith.Trim())
                    )
                    {
                        return true;
                    }
                }
            }

            // No matching prefix means the input fails.
            return false;
        }
    }
}
