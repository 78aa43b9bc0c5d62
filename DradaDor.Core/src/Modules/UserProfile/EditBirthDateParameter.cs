/*
 * Immutable navigation parameter that seeds the birth-date edit screen with a starting date, a
 * display format and the mandatory and verification flags passed to its base.
 */
using System;

namespace DradaDor.Core.Modules.UserProfile
{
    public class EditBirthDateParameter : EditMyProfileParameterBase
    {
        public DateTime BirthDate { get; }

        public string DateFormat { get; }

        public EditBirthDateParameter(DateTime birthDate, string dateFormat, bool isMandatory, bool doesNeedVerification) : base(isMandatory, doesNeedVerification)
        {
            BirthDate = birthDate;
            DateFormat = dateFormat;
        }
    }
}
