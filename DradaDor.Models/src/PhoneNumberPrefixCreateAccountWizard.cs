namespace DradaDor.Models
{
    /// <summary>
    /// The phone number step of the account creation, kept in the wizard as
    /// "countryIndex;prefix;number". CountryIndex is the picked country's integer value, -1 when
    /// none was read.
    /// </summary>
    public class PhoneNumberPrefixCreateAccountWizard
    {
        public int CountryIndex { get; set; }

        public string PrefixNumber { get; set; }

        public string PhoneNumber { get; set; }

        public PhoneNumberPrefixCreateAccountWizard(int countryIndex, string prefixNumber, string phoneNumber)
        {
            CountryIndex = countryIndex;
            PrefixNumber = prefixNumber;
            PhoneNumber = phoneNumber;
        }

        public override string ToString()
        {
            return string.Format("{0};{1};{2}", CountryIndex, PrefixNumber, PhoneNumber);
        }

        /// <summary>
        /// A blank or malformed entry gives null.
        /// </summary>
        public static implicit operator PhoneNumberPrefixCreateAccountWizard(string phoneNumber)
        {
            if (string.IsNullOrWhiteSpace(phoneNumber))
                return null;

            var parts = phoneNumber.Split(';', 3);
            if (parts.Length < 3)
                return null;

            var countryIndex = int.TryParse(parts[0], out var index) ? index : -1;
            return new PhoneNumberPrefixCreateAccountWizard(countryIndex, parts[1], parts[2]);
        }
    }
}
