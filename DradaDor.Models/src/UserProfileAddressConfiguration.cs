namespace DradaDor.Models
{
    public class UserProfileAddressConfiguration
    {
        public UserProfileEditionConfigurationField StreetNumber { get; set; }

        public UserProfileEditionConfigurationField StreetName { get; set; }

        public UserProfileEditionConfigurationField CityName { get; set; }

        public UserProfileEditionConfigurationField ZipCode { get; set; }

        public UserProfileEditionConfigurationField CityCode { get; set; }

        public UserProfileEditionConfigurationField CountyCode { get; set; }

        public UserProfileEditionConfigurationField CountyName { get; set; }

        public UserProfileEditionConfigurationField CountryName { get; set; }
    }
}
