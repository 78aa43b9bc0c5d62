/*
 * Carries the phone number and the page it was opened from into the phone number edit, with the
 * mandatory and verification flags passed to the base class.
 */
using DradaDor.Base.Commands;
using DradaDor.Models;

namespace DradaDor.Core.Modules.UserProfile
{
    public class EditPhoneNumberParameter : EditMyProfileParameterBase
    {
        public string PhoneNumber { get; }

        public string SourcePage { get; }

        public EditPhoneNumberParameter(string phoneNumber, bool isMandatory, bool doesNeedVerification, string sourcePage) : base(isMandatory, doesNeedVerification)
        {
            PhoneNumber = phoneNumber;
            SourcePage = sourcePage;
        }
    }
}
