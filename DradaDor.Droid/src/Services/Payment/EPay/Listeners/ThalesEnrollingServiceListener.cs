/*
 * Drives the SDK enrolment flow for one card and exposes its outcome as a Task<bool>. When the SDK
 * asks for a code, the listener feeds in the activation code it was built with, one byte at a
 * time, zeroing each byte as it goes; with no code it resolves the task as false. Completion
 * resolves true and starts pushing the messaging token without waiting. An error faults the task
 * with an EPaySdkException, and disposal cancels a task still pending.
 */
using System.Threading.Tasks;
using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model;
using Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Droid.Core.Notifications;
using System.Threading;

namespace DradaDor.Droid.Services.Payment.EPay.Listeners
{
    public class ThalesEnrollingServiceListener : Java.Lang.Object, IEnrollingServiceListener
    {
        private const string Tag = "Wallet - ThalesEnrollingServiceListener";
        private readonly IEventTracker _eventTracker;
        private byte[] _activationCode;
        private readonly TaskCompletionSource<bool> _tcs;

        public Task<bool> Task => _tcs.Task;

        /// <summary>
        /// This is the Java bridge constructor. No activation code is set, so a code request on
        /// such an instance resolves the task as false.
        /// </summary>
        public ThalesEnrollingServiceListener(System.IntPtr handle, JniHandleOwnership transfert)
            : base(handle, transfert)
        {
            _eventTracker = Container.Current.Resolve<IEventTracker>();
            _tcs = new TaskCompletionSource<bool>();
        }

        public ThalesEnrollingServiceListener(byte[] activationCode, IEventTracker eventTracker)
        {
            _activationCode = activationCode;
            _eventTracker = eventTracker;
            _tcs = new TaskCompletionSource<bool>();
        }

        public void OnCodeRequired(ICHCodeVerifier verifier)
        {
            var activationCodeAvailable = false;
            if (_activationCode != null)
            {
                activationCodeAvailable = true;
                ProvideActivationCodeAndClearIt(verifier);
            }
            else
            {
                // Without a code the verifier is left unfinished and the task reports false. The
                // caller can thus tell a missing code apart from an error, which faults the task
                // instead.
                _tcs?.TrySetResult(false);
            }

            _eventTracker.Diagnostic(Tag, $"Code required / Activation code available : {activationCodeAvailable}");
        }

        /// <summary>
        /// The field is nulled afterwards, so a later code request finds no code and takes the
        /// false branch. For example, a 6-byte code gives six Input calls, six zeroed bytes, a null
        /// field and one Finish.
        /// </summary>
        private void ProvideActivationCodeAndClearIt(ICHCodeVerifier verifier)
        {
            var inputer = verifier.SecureCodeInputer;

            if (_activationCode != null)
            {
                for (var i = 0; i < _activationCode.Length; i++)
                {
                    // Each byte is cast to sbyte for the Java byte input, keeping its bit pattern;
                    // for example, 200 becomes -56.
                    inputer.Input((sbyte)_activationCode[i]);
                    // This writes into the array passed to the constructor, so the caller's
                    // reference to the code is wiped as well.
                    _activationCode[i] = 0;
                }

                _activationCode = null;
            }

            // Finish runs even when the field was already null and no byte was input.
            inputer.Finish();
        }

        public void OnComplete()
        {
            _eventTracker.Diagnostic(Tag, "Complete");
            // TrySetResult keeps any result already set, such as false from an earlier code
            // request, and then does nothing. The token push below is not awaited and starts
            // whether or not this call changed the task.
            _tcs?.TrySetResult(true);
            // Ensure the push token is sent to Thales SDK
            TaskUtilities.FireAndForgetSafeAsync(DalmevikMessagingHandler.PushTokenToDalmevikAsync(CancellationToken.None));
        }

        public void OnError(ProvisioningServiceError error)
        {
            _eventTracker.Diagnostic(Tag, $"Error : {error.ErrorMessage} / {error.SdkErrorCode}");
            // The SDK's message and code go only to the log. The task carries a generic
            // EnrollmentServiceUnavailable exception instead.
            _tcs?.TrySetException(new EPaySdkException(EPaySdkErrorTypes.EnrollmentServiceUnavailable));
        }

        public void OnStarted()
        {
            _eventTracker.Diagnostic(Tag, "Started");
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                _activationCode = null;
                // This cancels a task that is still pending; a task that has already completed is
                // left as it is.
                _tcs?.TrySetCanceled();
            }
        }
    }
}
