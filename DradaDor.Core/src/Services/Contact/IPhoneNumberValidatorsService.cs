/*
 * Keeps phone number validation state. Validators come from SetValidators or ExtractValidators,
 * and CheckDataValidity checks a number together with its prefix. The parameterless validity and
 * message getters read the outcome, and ResetData clears it.
 */
using System.Collections.Generic;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Services.Contact
{
    public interface IPhoneNumberValidatorsService
    {
        bool IsPhoneNumberValid();
        string GetInvalidMessage();
        void SetValidators(EditMyProfileConstraints constraints);
        void ExtractValidators(IEnumerable<IValidator> validators);
        void CheckDataValidity(string phoneNumber, string prefixNumber);
        void ResetData();
    }
}
