/*
 * Immutable navigation parameter carrying an ID number and its document type, plus the mandatory
 * and verification flags handled by its base.
 */
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.UserProfile
{
    public class EditIdNumberParameter : EditMyProfileParameterBase
    {
        public string IdNumber { get; }

        public IdDocumentType DocumentType { get; }

        public EditIdNumberParameter(string idNumber, bool isMandatory, bool doesNeedVerification, IdDocumentType documentType) : base(isMandatory, doesNeedVerification)
        {
            IdNumber = idNumber;
            DocumentType = documentType;
        }
    }
}
