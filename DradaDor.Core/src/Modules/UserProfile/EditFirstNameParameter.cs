/*
 * Immutable navigation parameter carrying the starting first name plus the mandatory and
 * verification flags handled by its base.
 */
namespace DradaDor.Core.Modules.UserProfile
{
    public class EditFirstNameParameter : EditMyProfileParameterBase
    {
        public string FirstName { get; }

        public EditFirstNameParameter(string firstName, bool isMandatory, bool doesNeedVerification) : base(isMandatory, doesNeedVerification)
        {
            FirstName = firstName;
        }
    }
}
