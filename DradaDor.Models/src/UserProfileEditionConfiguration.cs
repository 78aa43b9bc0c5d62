namespace DradaDor.Models
{
    /// <summary>
    /// Which profile fields the user may see and edit.
    /// </summary>
    public class UserProfileEditionConfiguration
    {
        public UserProfileEditionConfigurationField BirthDate { get; set; }

        public UserProfileEditionConfigurationField Greetings { get; set; }

        public UserProfileEditionConfigurationField FirstName { get; set; }

        public UserProfileEditionConfigurationField LastName { get; set; }

        public UserProfileEditionConfigurationField Email { get; set; }

        public UserProfileEditionConfigurationField PhoneNumber { get; set; }

        public UserProfileIdentityDocumentConfiguration IdentityDocument { get; set; }

        public UserProfileAddressConfiguration HomeAddress { get; set; }

        public UserProfileAddressConfiguration WorkAddress { get; set; }
    }
}
