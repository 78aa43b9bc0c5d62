namespace DradaDor.Core.Modules.UserProfile
{
    /// <summary>
    /// The edit address configuration.
    /// </summary>
    public class EditAddressParameter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EditAddressParameter"/> class.
        /// </summary>
        /// <param name="streetNumber">The configuration for the street number.</param>
        /// <param name="streetName">The configuration for the street name.</param>
        /// <param name="cityName">The configuration for the city name.</param>
        /// <param name="zipCode">The configuration for the zip code.</param>
        /// <param name="countyName">The configuration for the county name.</param>
        /// <param name="country">The configuration for the country.</param>
        /// <param name="isHomeAddress">A value indicating whether the address is the home address.</param>
        public EditAddressParameter(
            EditFieldAddressParameter streetNumber,
            EditFieldAddressParameter streetName,
            EditFieldAddressParameter cityName,
            EditFieldAddressParameter zipCode,
            EditFieldAddressParameter countyName,
            EditFieldAddressParameter country,
            bool? isHomeAddress = true)
        {
            // Each field configuration is stored exactly as it is passed in. None of the six is
            // checked for null, so a field can have no configuration.
            StreetNumber = streetNumber;
            StreetName = streetName;
            CityName = cityName;
            ZipCode = zipCode;
            CountyName = countyName;
            Country = country;
            // IsHomeAddress defaults to true when the caller leaves it out. An explicit null is
            // kept as null, so consumers must handle three states: true, false and null.
            IsHomeAddress = isHomeAddress;
        }

        /// <summary>
        /// Gets the configuration for the street number.
        /// </summary>
        public EditFieldAddressParameter StreetNumber { get; }

        /// <summary>
        /// Gets the configuration for the street name.
        /// </summary>
        public EditFieldAddressParameter StreetName { get; }

        /// <summary>
        /// Gets the configuration for the city name.
        /// </summary>
        public EditFieldAddressParameter CityName { get; }

        /// <summary>
        /// Gets the configuration for the zip code.
        /// </summary>
        public EditFieldAddressParameter ZipCode { get; }

        /// <summary>
        /// Gets the configuration for the county name.
        /// </summary>
        public EditFieldAddressParameter CountyName { get; }

        /// <summary>
        /// Gets the configuration for the country.
        /// </summary>
        public EditFieldAddressParameter Country { get; }

        /// <summary>
        /// Gets a value indicating whether the address is the home address.
        /// </summary>
        public bool? IsHomeAddress { get; }
    }
}
