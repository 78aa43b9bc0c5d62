
/*
 * Holds the new email address together with the flags passed on by the base parameter type.
 */
namespace DradaDor.Core.Modules.UserProfile.EditEmail
{
    public class EditEmailParameter : EditMyProfileParameterBase
    {
        public string Email { get; }

        public EditEmailParameter(string email, bool isMandatory, bool doesNeedVerification)
            : base(isMandatory, doesNeedVerification)
        {
            Email = email;
        }
    }
}
