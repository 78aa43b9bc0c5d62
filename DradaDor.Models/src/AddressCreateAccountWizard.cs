/*
 * Wraps a UserProfileAddress for the account-creation wizard and rebuilds one from
 * semicolon-separated text.
 */
namespace DradaDor.Models
{
    public class AddressCreateAccountWizard
    {
        public UserProfileAddress UserProfileAddress;

        public AddressCreateAccountWizard(UserProfileAddress address)
        {
            UserProfileAddress = address;
        }

        /// <summary>
        /// Needs at least six ';'-separated parts, in the order street, number, zip, city, county,
        /// country. Blank text or fewer parts gives null, and parts after the sixth are ignored.
        /// Example: "Main;5;1000;Town;County;" splits into six parts whose last one is empty, so
        /// Country becomes null.
        /// </summary>
        public static explicit operator AddressCreateAccountWizard(string address)
        {
            if (!string.IsNullOrWhiteSpace(address))
            {
                string[] addressParts = address.Split(";");

                if (addressParts?.Length > 5)
                {
                    string streetName = addressParts[0];
                    string streetNumber = addressParts[1];
                    string zipCode = addressParts[2];
                    string cityName = addressParts[3];
                    string countyName = addressParts[4];
                    string country = addressParts[5].Length == 0 ? null : addressParts[5];
                    return new AddressCreateAccountWizard(new UserProfileAddress { StreetName = streetName, StreetNumber = streetNumber, ZipCode = zipCode, CityName = cityName, CountyName = countyName, Country = country });
                }
            }

            return null;
        }
    }
}
