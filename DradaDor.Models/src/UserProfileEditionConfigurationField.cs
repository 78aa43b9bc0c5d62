using System.Collections.Generic;

namespace DradaDor.Models
{
    /// <summary>
    /// How one profile field may be shown and edited, read from the behaviors the server lists
    /// for it. Editable, Mandatory and NeedsVerification fields can all be edited, and any listed
    /// behavior makes the field displayable.
    /// </summary>
    public class UserProfileEditionConfigurationField
    {
        public List<UserProfileEditionFieldBehavior> Behaviors { get; set; }

        public bool IsDisplayable => Has(UserProfileEditionFieldBehavior.Displayable) || IsEditable;

        public bool IsEditable => Has(UserProfileEditionFieldBehavior.Editable) || IsMandatory || DoesNeedVerification;

        public bool IsMandatory => Has(UserProfileEditionFieldBehavior.Mandatory);

        public bool DoesNeedVerification => Has(UserProfileEditionFieldBehavior.NeedsVerification);

        private bool Has(UserProfileEditionFieldBehavior behavior) => Behaviors?.Contains(behavior) == true;
    }
}
