using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    /// Checks if a string only contains letters, white space and the configured special characters.
    /// </summary>
    public class OnlyLettersAndSpecialCharactersValidator : IValidator
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OnlyLettersAndSpecialCharactersValidator" /> class.
        /// </summary>
        /// <param name="validatorConfiguration">Validator configuration.</param>
        public OnlyLettersAndSpecialCharactersValidator(ValidatorConfiguration validatorConfiguration)
        {
            if (validatorConfiguration == null)
            {
                // Without configuration no special characters are allowed, only letters and white
                // space.
                return;
            }

            this.SpecialCharacters = validatorConfiguration.Text;
        }

        /// <summary>
        /// Gets the special characters.
        /// </summary>
        public string SpecialCharacters { get; }

        /// <inheritdoc />
        public bool CheckRule(object parameter)
        {
            // Non-string input is treated as empty and passes.
            string parameterAux = parameter as string ?? string.Empty;

            foreach (var ch in parameterAux)
            {
                if (char.IsWhiteSpace(ch))
                {
                    continue;
                }

                // Digits always fail, even if listed among the special characters.
                if (char.IsDigit(ch))
                {
                    return false;
                }

                if (char.IsLetter(ch))
                {
                    continue;
                }

                bool validSymbol = false;

                foreach (var specialChar in this.SpecialCharacters ?? string.Empty)
                {
                    if (ch.Equals(specialChar))
                    {
                        validSymbol = true;
                    }
                }

                if (!validSymbol)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
