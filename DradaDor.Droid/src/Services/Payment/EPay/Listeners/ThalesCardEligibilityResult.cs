/*
 * An immutable holder for the two values an eligibility check returns. The constructor stores them
 * unchecked, so either may be null.
 */
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment;

namespace DradaDor.Droid.Services.Payment.EPay.Listeners
{
    public class ThalesCardEligibilityResult
    {
        public ThalesCardEligibilityResult(ITermsAndConditions termsAndConditions, IIssuerData issuerData)
        {
            TermsAndConditions = termsAndConditions;
            IssuerData = issuerData;
        }

        public ITermsAndConditions TermsAndConditions { get; }

        public IIssuerData IssuerData { get; }
    }
}
