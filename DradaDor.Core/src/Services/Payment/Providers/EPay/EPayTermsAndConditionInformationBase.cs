/*
 * Abstract holder for terms-and-conditions text and a flag for whether approval can be skipped.
 */
namespace DradaDor.Core.Services.Payment.Providers.EPay
{
    public abstract class EPayTermsAndConditionInformationBase
    {
        public abstract string TermsAndCondition { get; }
        public abstract bool NoNeedToApprove { get; }
    }
}
