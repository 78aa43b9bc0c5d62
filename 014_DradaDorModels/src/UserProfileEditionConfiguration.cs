namespace DradaDor.Models
{
    /// <summary>
    /// How each field of the user's profile may be edited, as the server allows.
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
