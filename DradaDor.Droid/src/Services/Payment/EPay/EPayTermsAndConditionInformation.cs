/*
 * Holds the card reference, authentication data and SDK terms object needed for enrolment
 * approval. The terms text is null when no terms object is given.
 */
using DradaDor.Core.Services.Payment.Providers.EPay;
using ITermsAndConditions = Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditions;

namespace DradaDor.Droid.Services.Payment.EPay
{
    public class EPayTermsAndConditionInformation : EPayTermsAndConditionInformationBase
    {
        public readonly ITermsAndConditions TermsAndConditions;

        public override string TermsAndCondition => TermsAndConditions?.Text;

        /// <summary>
        /// True only when both values are null; a terms object with text, or any authentication
        /// data, requires approval.
        /// </summary>
        public override bool NoNeedToApprove => AuthenticationData == null && TermsAndCondition == null;

        public string AuthenticationData { get; }

        public string CardRef { get; }

        public EPayTermsAndConditionInformation(string cardRef, string authenticationData, ITermsAndConditions termsAndConditions)
        {
            CardRef = cardRef;
            AuthenticationData = authenticationData;
            TermsAndConditions = termsAndConditions;
        }
    }
}
