using System;

namespace DradaDor.Models
{
    /// <summary>
    /// The signed-in user's profile. For an edit, members left null are not changed, and a
    /// BirthDate left at DateTime.MinValue is not sent.
    /// </summary>
    public class UserProfile
    {
        public string Email { get; set; }

        public string PhoneNumber { get; set; }

        public bool? PhoneNumberNeedsVerification { get; set; }

        public bool? EmailNeedsVerification { get; set; }

        public string InternalTechnicalId { get; set; }

        public Notification BatchNotification { get; set; }

        public DateTime BirthDate { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Greetings { get; set; }

        public string NationalIdNumber { get; set; }

        public UserProfileAddress HomeAddress { get; set; }

        public UserProfileAddress WorkAddress { get; set; }
    }
}
