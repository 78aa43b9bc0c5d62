namespace DradaDor.Models
{
    public class UserProfileIdentityDocumentConfiguration
    {
        public UserProfileEditionConfigurationField BirthDate { get; set; }

        public UserProfileEditionConfigurationField BirthPlace { get; set; }

        public UserProfileEditionConfigurationField AdditionalBirthPlace { get; set; }

        public UserProfileEditionConfigurationField AdditionalId { get; set; }

        public UserProfileEditionConfigurationField Address { get; set; }

        public UserProfileEditionConfigurationField ExpirationDate { get; set; }

        public UserProfileEditionConfigurationField IdSeries { get; set; }

        public UserProfileEditionConfigurationField NationalIdNumber { get; set; }
    }
}
