/*
 * Adapts the SDK's digitization callbacks to a caller-supplied TaskCompletionSource of
 * ThalesCardDigitizationResult. An activation code reported during the flow is held in a field and
 * paired with the card id on completion. An error faults the task with a ThalesMgException. Both
 * callbacks that ask for an activation step or an identity verification method choice fail it with
 * NotSupportedException, labelled as the yellow flow.
 */
using System;
using System.Threading.Tasks;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener;
using DradaDor.Base.Services.Monitoring;

namespace DradaDor.Droid.Services.Payment.EPay.Listeners
{
    public class ThalesDigitizationListener : Java.Lang.Object, IMGDigitizationListener
    {
        private const string Tag = "Wallet - ThalesDigitizationListener";
        private readonly TaskCompletionSource<ThalesCardDigitizationResult> _tcs;
        private readonly IEventTracker _eventTracker;
        /// <summary>
        /// This stays null unless OnRENDARENActivationCodeAcquired runs before OnComplete. If
        /// completion comes first, the result carries a null code.
        /// </summary>
        private byte[] _activationCode;

        public ThalesDigitizationListener(TaskCompletionSource<ThalesCardDigitizationResult> tcs, IEventTracker eventTracker)
        {
            _tcs = tcs;
            _eventTracker = eventTracker;
        }

        public void OnActivationRequired(IPendingCardActivation pendingCardActivation)
        {
            _eventTracker?.Diagnostic(Tag, "OnActivationRequired Yellow flow not supported");
            // SetException throws if the task has already completed, so a second terminal callback
            // on the same instance raises here rather than being ignored.
            _tcs?.SetException(new NotSupportedException("yellow flow"));
        }

        public void OnRENDARENActivationCodeAcquired(string digitalCardId, byte[] activationCode)
        {
            // Only the code is stored here. This digitalCardId is not kept; the result takes its
            // id from OnComplete.
            _activationCode = activationCode;
        }

        public void OnComplete(string digitalCardId)
        {
            _eventTracker?.Diagnostic(Tag, $"OnComplete 'digitalCardId':{digitalCardId}");
            // The array is handed over by reference, not copied, so whoever holds the result
            // shares it with this listener.
            _tcs?.SetResult(new ThalesCardDigitizationResult(digitalCardId, _activationCode));
        }

        public void OnError(string digitalCardId, IMobileGatewayError error)
        {
            _eventTracker?.Diagnostic(Tag, $"OnError 'digitalCardId':{digitalCardId}, {error.ToDiagnosticMessage()}");
            _tcs?.SetException(new ThalesMgException(error, digitalCardId));
        }

        public void OnSelectIDVMethod(IDVMethodSelector idvMethodSelector)
        {
            _eventTracker?.Diagnostic(Tag, "OnSelectIDVMethod Yellow flow not supported");
            _tcs?.SetException(new NotSupportedException("yellow flow"));
        }
    }
}
