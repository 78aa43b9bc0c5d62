using System;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    /// Checks if a string does not contains any of the characters provided in the constructor.
    /// Is not case-sensitive.
    /// </summary>
    public class MustNotContainValidator : IValidator
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MustNotContainValidator" /> class.
        /// </summary>
        /// <param name="validatorConfiguration">Validator configuration.</param>
        public MustNotContainValidator(ValidatorConfiguration validatorConfiguration)
        {
            if (string.IsNullOrWhiteSpace(validatorConfiguration?.Text))
            {
                throw new ArgumentException("Text argument should not be null in MustNotContainValidator");
            }

            // Text was checked above, so this always stores the configured text.
            this.Characters = validatorConfiguration?.Text ?? string.Empty;
        }

        /// <summary>
        /// Gets or sets the characters to evaluate.
        /// </summary>
        public string Characters { get; set; }

        /// <inheritdoc />
        public bool CheckRule(object parameter)
        {
            if (string.IsNullOrEmpty(this.Characters))
            {
                return true;
            }

            // Non-string input, including char arrays and null, passes.
            if (!(parameter is string checkedString))
            {
                return true;
            }

            if (string.IsNullOrWhiteSpace(checkedString))
            {
                return true;
            }

            // Each character of the configured text is a forbidden character on its own, not a
            // substring.
            var charsToCheck = this.Characters.ToLower();
            foreach (var ch in charsToCheck)
            {
                // Surrounding spaces are trimmed, so a forbidden space only fails when inside the
                // text.
                if (checkedString.Trim().ToLower().Contains(ch))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
