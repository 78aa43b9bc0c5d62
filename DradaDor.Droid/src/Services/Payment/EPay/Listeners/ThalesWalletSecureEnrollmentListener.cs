/*
 * Turns the SDK's wallet secure enrollment callbacks into a Task<bool> that completes with true
 * only when the WseCompleted state is reported; other progress states are just logged. An error is
 * mapped to the app's enumeration. For re-enrollment, session-init, internal and storage-access
 * codes, all SDK data is wiped first. The task then fails with an
 * EPayWalletSecureEnrollmentException that carries both the SDK code and the numeric code. The two
 * static classes below provide that mapping and the log text.
 */
using System.Threading.Tasks;
using Android.App;
using Com.Dalmevik.Mfs.Mwsdk.Payment.Sdkconfig;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Droid.Services.Payment.EPay.Exceptions;

namespace DradaDor.Droid.Services.Payment.EPay.Listeners
{
    public class ThalesWalletSecureEnrollmentListener : Java.Lang.Object, IWalletSecureEnrollmentListener
    {
        private const string Tag = "Wallet - ThalesWalletSecureEnrollmentListener";

        private readonly IEventTracker _eventTracker;
        private readonly TaskCompletionSource<bool> _tcs;

        public Task<bool> Task => _tcs.Task;

        public ThalesWalletSecureEnrollmentListener(IEventTracker eventTracker)
        {
            _tcs = new TaskCompletionSource<bool>();
            _eventTracker = eventTracker;
        }

        public void OnError(WalletSecureEnrollmentError? error)
        {
            // A null error is only logged and the task stays pending.
            if (error == null)
            {
                _eventTracker.Diagnostic(Tag, "Wallet secure enrollment with null error");
                return;
            }

            _eventTracker.Diagnostic(Tag, error.ToDiagnosticMessage());
            var epayError = error.SdkErrorCode.ToDotnetEnumeration();
            if (epayError == EpayWalletSecureEnrollmentErrorCodes.ReEnrollmentRequired
                || epayError == EpayWalletSecureEnrollmentErrorCodes.WseErrorInitSession
                || epayError == EpayWalletSecureEnrollmentErrorCodes.WseInternalError
                || epayError == EpayWalletSecureEnrollmentErrorCodes.WseStorageAccessError)
            {
                // The wipe finishes before the task fails, so code that observes the exception can
                // rely on SDK data already being gone.
                _eventTracker.Diagnostic(Tag, "Wiping all data");
                SDKDataController.Instance.WipeAll(global::Android.App.Application.Context);
            }

            // TrySetException does nothing if the task already completed, for example after
            // WseCompleted.
            _tcs.TrySetException(
                new EPayWalletSecureEnrollmentException(
                    error.SdkErrorCode,
                    error.RendarenErrorCode,
                    error.ToDiagnosticMessage())
            );
        }

        public void OnProgressUpdate(WalletSecureEnrollmentState? state)
        {
            _eventTracker.Diagnostic(Tag, $"WalletSecureEnrollmentStateUpdate: {state}");
            // Only the completed state ends the task, so intermediate states may arrive any number
            // of times without effect.
            if (state == WalletSecureEnrollmentState.WseCompleted)
            {
                _tcs.TrySetResult(true);
            }
        }

        /// <summary>
        /// Disposing cancels a task that is still pending, so awaiting code does not wait for
        /// callbacks that can no longer arrive.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                _tcs.TrySetCanceled();
            }
        }
    }

    /// <summary>
    /// Maps each SDK enrollment error code to the app's enumeration value of the same name, so app
    /// code does not depend on the SDK type.
    /// </summary>
    public static class WalletSecureEnrollmentErrorCodesExtensions
    {
        /// <summary>
        /// The SDK codes are bound Java objects rather than compile-time constants, so they are
        /// compared one at a time instead of in a switch. For example, WseLukNotFound gives
        /// WseLukNotFound.
        /// </summary>
        public static EpayWalletSecureEnrollmentErrorCodes ToDotnetEnumeration(
            this WalletSecureEnrollmentErrorCodes code)
        {
            EpayWalletSecureEnrollmentErrorCodes epayWalletSecureEnrollmentErrorCodes;

            if (code == WalletSecureEnrollmentErrorCodes.CommonCommError)
            {
                epayWalletSecureEnrollmentErrorCodes = EpayWalletSecureEnrollmentErrorCodes.CommonCommError;
            }
            else if (code == WalletSecureEnrollmentErrorCodes.CommonNoInternet)
            {
                epayWalletSecureEnrollmentErrorCodes = EpayWalletSecureEnrollmentErrorCodes.CommonNoInternet;
            }
            else if (code == WalletSecureEnrollmentErrorCodes.CommonServerError)
            {
                epayWalletSecureEnrollmentErrorCodes = EpayWalletSecureEnrollmentErrorCodes.CommonServerError;
            }
            else if (code == WalletSecureEnrollmentErrorCodes.JsonParsingError)
            {
                epayWalletSecureEnrollmentErrorCodes = EpayWalletSecureEnrollmentErrorCodes.JsonParsingError;
            }
            else if (code == WalletSecureEnrollmentErrorCodes.ReEnrollmentRequired)
            {
                epayWalletSecureEnrollmentErrorCodes =
                    EpayWalletSecureEnrollmentErrorCodes.ReEnrollmentRequired;
            }
            else if (code == WalletSecureEnrollmentErrorCodes.WseAsmError)
            {
                epayWalletSecureEnrollmentErrorCodes = EpayWalletSecureEnrollmentErrorCodes.WseAsmError;
            }
            else if (code == WalletSecureEnrollmentErrorCodes.WseDownloadError)
            {
                epayWalletSecureEnrollmentErrorCodes = EpayWalletSecureEnrollmentErrorCodes.WseDownloadError;
            }
            else if (code == WalletSecureEnrollmentErrorCodes.WseErrorComputeAuthValueFailedCertException)
            {
                epayWalletSecureEnrollmentErrorCodes =
                    EpayWalletSecureEnrollmentErrorCodes.WseErrorComputeAuthValueFailedCertException;
            }
            else if (code == WalletSecureEnrollmentErrorCodes.WseErrorComputeAuthValueFailedPackageNotFound)
            {
                epayWalletSecureEnrollmentErrorCodes =
                    EpayWalletSecureEnrollmentErrorCodes.WseErrorComputeAuthValueFailedPackageNotFound;
            }
            else if (code == WalletSecureEnrollmentErrorCodes.WseErrorInitSession)
            {
                epayWalletSecureEnrollmentErrorCodes = EpayWalletSecureEnrollmentErrorCodes.WseErrorInitSession;
            }
            else if (code == WalletSecureEnrollmentErrorCodes.WseInternalError)
            {
                epayWalletSecureEnrollmentErrorCodes = EpayWalletSecureEnrollmentErrorCodes.WseInternalError;
            }
            else if (code == WalletSecureEnrollmentErrorCodes.WseLukNotFound)
            {
                epayWalletSecureEnrollmentErrorCodes = EpayWalletSecureEnrollmentErrorCodes.WseLukNotFound;
            }
            else if (code == WalletSecureEnrollmentErrorCodes.WseLukReplacementError)
            {
                epayWalletSecureEnrollmentErrorCodes = EpayWalletSecureEnrollmentErrorCodes.WseLukReplacementError;
            }
            else if (code == WalletSecureEnrollmentErrorCodes.WseRequestError)
            {
                epayWalletSecureEnrollmentErrorCodes = EpayWalletSecureEnrollmentErrorCodes.WseRequestError;
            }
            else if (code == WalletSecureEnrollmentErrorCodes.WseStorageAccessError)
            {
                epayWalletSecureEnrollmentErrorCodes = EpayWalletSecureEnrollmentErrorCodes.WseStorageAccessError;
            }
            else
            {
                // Any code not listed above, including codes added to the SDK later, becomes
                // Unknown.
                epayWalletSecureEnrollmentErrorCodes = EpayWalletSecureEnrollmentErrorCodes.Unknown;
            }

            return epayWalletSecureEnrollmentErrorCodes;
        }
    }


    /// <summary>
    /// Builds the log line used both for diagnostics and as the exception message in OnError.
    /// </summary>
    public static class WalletSecureEnrollmentErrorExtensions
    {
        /// <summary>
        /// A null error gives "Empty error". A null StatusAdditionalInfo leaves the AdditionalInfo
        /// quotes empty instead of throwing.
        /// </summary>
        public static string ToDiagnosticMessage(this WalletSecureEnrollmentError? error)
        {
            if (error == null)
            {
                return "Empty error";
            }

            return
                $"WalletSecureEnrollment Error: 'RendarenErrorCode': '{error.RendarenErrorCode}', 'SdkErrorCode': '{error.SdkErrorCode}'," +
                $" 'Message':'{error.ErrorMessage}', 'AdditionalInfo': '{error.StatusAdditionalInfo?.ToKeyValueJoinedString()}'";
        }
    }
}
