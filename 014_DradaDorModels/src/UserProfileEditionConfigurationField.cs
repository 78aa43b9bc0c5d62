using System.Collections.Generic;

namespace DradaDor.Models
{
    /// <summary>
    /// How one field of the user's profile may be edited.
    /// </summary>
    public class UserProfileEditionConfigurationField
    {
        public List<UserProfileEditionFieldBehavior> Behaviors { get; set; }
    }
}
