using System.Threading.Tasks;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener;
using DradaDor.Base.Services.Monitoring;

namespace DradaDor.Droid.Services.Payment.EPay.Listeners
{
    /// <summary>
    /// Specification : https://thalesdocs.com/dpf/wallet/legacy/index.html#_9_8_the_cardeligibilitylistener_part
    /// </summary>
    public class ThalesCardEligibilityListener : Java.Lang.Object, ICardEligibilityListener
    {
        private const string Tag = "Wallet - ThalesCardEligibilityListener";
        /// <summary>
        /// Owned by the caller, who awaits its Task; this listener only completes it.
        /// </summary>
        private readonly TaskCompletionSource<ThalesCardEligibilityResult> _tcs;
        private readonly IEventTracker _eventTracker;

        public ThalesCardEligibilityListener(TaskCompletionSource<ThalesCardEligibilityResult> tcs, IEventTracker eventTracker)
        {
            _tcs = tcs;
            _eventTracker = eventTracker;
        }

        /// <summary>
        /// Completes the caller's task with the gateway error wrapped in ThalesMgException.
        /// Eligibility has no card id yet, so that field is null.
        /// </summary>
        public void OnError(IMobileGatewayError error)
        {
            _eventTracker?.Diagnostic(Tag, $"OnError {error.ToDiagnosticMessage()}");
            // TrySetException is used so a callback arriving after the task has finished is
            // ignored rather than throwing.
            _tcs?.TrySetException(new ThalesMgException(error, null));
        }

        /// <summary>
        /// Specification:
        /// 'termsAndConditions : Terms and conditions for card digitization. Can be NULL if no terms to display are applicable.'
        /// 'issuerData : Data that need to be sent to Mobile Gateway along with digitization request for this particular card identified by panSource. Can be NULL'
        /// </summary>
        /// <param name="termsAndConditions"></param>
        /// <param name="issuerData"></param>
        public void OnSuccess(ITermsAndConditions termsAndConditions, IIssuerData issuerData)
        {
            _eventTracker?.Diagnostic(Tag, "OnSuccess");
            _tcs?.TrySetResult(new ThalesCardEligibilityResult(termsAndConditions, issuerData));
        }
    }
}
