using DradaDor.Base.Services.Countries;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    /// Check if the country parameter is applicable for the country name.
    /// </summary>
    public class ApplicableToCountryValidator : IValidator
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicableToCountryValidator"/> class.
        /// </summary>
        /// <param name="validatorConfiguration">Validator configuration.</param>
        public ApplicableToCountryValidator(ValidatorConfiguration validatorConfiguration)
        {
            // An unknown or empty Text leaves the enum default value, so the validator then
            // matches that default country.
            _ = System.Enum.TryParse(validatorConfiguration.Text, out Country country);
            CountryName = country;
        }

        /// <summary>
        /// Gets the name of the country.
        /// </summary>
        public Country CountryName { get; }

        /// <inheritdoc />
        public bool CheckRule(object parameter)
        {
            // Only a Country value can match; strings naming a country return false.
            if (parameter is Country country)
            {
                return CountryName == country;
            }

            return false;
        }
    }
}
