using System;

namespace DradaDor.Models
{
    /// <summary>
    /// The user's profile; BirthDate stays DateTime.MinValue when unknown.
    /// </summary>
    public class UserProfile
    {
        public DateTime BirthDate { get; set; }
        public string Greetings { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public bool PhoneNumberNeedsVerification { get; set; }
        public bool EmailNeedsVerification { get; set; }
        public string NationalIdNumber { get; set; }
        public string InternalTechnicalId { get; set; }
        public UserProfileAddress HomeAddress { get; set; }
        public UserProfileAddress WorkAddress { get; set; }
        public Notification BatchNotification { get; set; }
    }
}
