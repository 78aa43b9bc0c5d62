using System;
using System.Linq;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    /// Check if receives at minimum the chars parem "MinSpecialCharacters".
    /// It is used in password check to do password policy verification.
    /// </summary>
    public class SpecialCharacterValidator : IValidator
    {
        /// <summary>
        /// Gets the minimum special characters needed.
        /// </summary>
        public uint MinSpecialCharacters { get; }

        /// <summary>
        /// Gets a value of special characters.
        /// </summary>
        public string SpecialCharacters { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpecialCharacterValidator" /> class.
        /// </summary>
        /// <param name="validatorConfiguration">Validator configuration.</param>
        public SpecialCharacterValidator(ValidatorConfiguration validatorConfiguration)
        {
            if (validatorConfiguration == null)
            {
                // Without configuration the minimum is 0, so every string or char array passes.
                return;
            }

            if (!validatorConfiguration.Min.HasValue)
            {
                throw new ArgumentException("Min argument should not be null in SpecialCharacterValidator");
            }

            this.MinSpecialCharacters = validatorConfiguration.Min.Value;
            this.SpecialCharacters = validatorConfiguration.Text;
        }

        /// <summary>
        /// Checks the rule.
        /// </summary>
        /// <returns>
        /// Returns a value indicating whether the provided parameter complies with the validator rule.
        /// </returns>
        /// <param name="parameter">Parameter to evaluate.</param>
        public bool CheckRule(object parameter)
        {
            if (parameter == null)
            {
                // Null passes only when no special characters are required.
                return this.MinSpecialCharacters == 0;
            }

            if (parameter is string parameterString)
            {
                return this.CheckRule(parameterString);
            }

            return parameter is char[] parameterArray && this.CheckRule(parameterArray);
        }

        private bool CheckRule(string parameter)
        {
            uint actual = 0;

            // With no configured set, anything not a letter or digit counts, including spaces.
            if (string.IsNullOrEmpty(this.SpecialCharacters))
            {
                foreach (var item in parameter)
                {
                    if (!char.IsLetterOrDigit(item))
                    {
                        actual++;
                    }
                }
            }
            else
            {
                foreach (var item in parameter)
                {
                    // With a set, only its characters count, case-sensitively.
                    if (this.SpecialCharacters.Contains(item))
                    {
                        actual++;
                    }
                }
            }

            return actual >= this.MinSpecialCharacters;
        }

        private bool CheckRule(char[] parameter)
        {
            uint actual = 0;

            // Char arrays follow the same counting rules as strings.
            if (string.IsNullOrEmpty(this.SpecialCharacters))
            {
                foreach (var item in parameter)
                {
                    if (!char.IsLetterOrDigit(item))
                    {
                        actual++;
                    }
                }
            }
            else
            {
                foreach (var item in parameter)
                {
                    if (this.SpecialCharacters.Contains(item))
                    {
                        actual++;
                    }
                }
            }

            return actual >= this.MinSpecialCharacters;
        }
    }
}
