/*
 * Settable parameter describing one address field and whether it is mandatory, needs verification,
 * is editable and is displayable.
 */
namespace DradaDor.Core.Modules.UserProfile
{
    public class EditFieldAddressParameter
    {
        public string AddressField { get; set; }

        public bool IsMandatory { get; set; }

        public bool DoesNeedVerification { get; set; }

        public bool IsEditable { get; set; }

        public bool IsDisplayable { get; set; }
    }
}
