/*
 * Forwards device cardholder verification callbacks from the payment SDK to an app
 * IPaymentAuthListener, logging each one first. Error codes are turned into a PaymentAuthError.
 * One code is treated as a biometric lockout with the passcode as fallback, and all others go
 * through the biometric mapping. Once disposed, or when built by the Java bridge, the listener has
 * no forwarding target, so callbacks are only logged.
 */
using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Cdcvm;
using Com.Dalmevik.Mfs.Mwsdk.Sdkconfig;
using Java.Lang;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Core.Services.Payment;
using DradaDor.Models.Enums.Payment;
using JLObject = Java.Lang.Object;

namespace DradaDor.Droid.Services.Payment.EPay.Listeners
{
    public class ThalesDeviceCvmVerifyListener : JLObject, IDeviceCVMVerifyListener
    {
        private const string Tag = "Wallet - ThalesDeviceCvmVerifyListener";
        private IPaymentAuthListener _paymentAuthListener;
        private readonly IEventTracker _eventTracker;

        /// <summary>
        /// This is the constructor the Java bridge uses to wrap an existing Java object. No payment
        /// listener is set, so callbacks on such an instance reach the log and nothing else.
        /// </summary>
        public ThalesDeviceCvmVerifyListener(System.IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
            _eventTracker = Container.Current.Resolve<IEventTracker>();
        }

        /// <summary>
        /// The event tracker is resolved from the global container, not injected, so the container
        /// must be set up before this listener is created.
        /// </summary>
        public ThalesDeviceCvmVerifyListener(IPaymentAuthListener paymentAuthListener)
        {
            _paymentAuthListener = paymentAuthListener;
            _eventTracker = Container.Current.Resolve<IEventTracker>();
        }

        public void OnVerifyError(ISDKError error)
        {
            // A null error, or one without a code, is only logged. The payment listener gets no
            // callback at all for this failure.
            if (error?.ErrorCode == null)
            {
                _eventTracker.Diagnostic(Tag, $"{nameof(OnVerifyError)} ErrorCode: null");
                return;
            }

            // The message defaults to empty, so neither the log line nor the listener ever
            // receives null text.
            var errorMessage = error.ErrorMessage ?? string.Empty;
            var errorCode = error.ErrorCode;
            // Biometric is locked due to too many attempts,
            // Passcode serves as a fallback
            if ((int)errorCode == -103)
            {
                // For the lockout code the raw value is passed through unchanged. It is paired
                // with PaymentAuthenticationStateManagementError instead of a result from the
                // biometric mapping.
                _eventTracker.Diagnostic(Tag, $"{nameof(OnVerifyError)} ErrorCode: {errorCode}, ErrorMessage: '{errorMessage}', AdditionalError: '{nameof(PaymentAuthError.PaymentAuthenticationStateManagementError)}'");
                _paymentAuthListener?.OnVerifyError((int)errorCode, errorMessage, PaymentAuthError.PaymentAuthenticationStateManagementError);
            }
            else
            {
                _eventTracker.Diagnostic(Tag, $"{nameof(OnVerifyError)} ErrorCode: {errorCode}, ErrorMessage: '{errorMessage}'");
                // Every other code is cast to int and reinterpreted as an Android
                // BiometricErrorCode. A value matching no member maps to NoError, but the raw
                // integer still goes in the first argument, so the receiver can inspect it.
                _paymentAuthListener?.OnVerifyError((int)errorCode, errorMessage, BiometricErrorCodeExtensions.ToBiometricErrorCode((Android.Hardware.Biometrics.BiometricErrorCode)(int)errorCode));
            }
        }

        public void OnVerifyFailed()
        {
            _eventTracker.Diagnostic(Tag, $"{nameof(OnVerifyFailed)}");
            _paymentAuthListener?.OnVerifyFailed();
        }

        public void OnVerifyHelp(int pHelpCode, ICharSequence pHelpString)
        {
            // The help text arrives as a Java char sequence and becomes a string, or empty when
            // absent.
            var helpString = pHelpString?.ToString() ?? string.Empty;
            _eventTracker.Diagnostic(Tag, $"{nameof(OnVerifyHelp)}, HelpCode: {pHelpCode}, HelpString: '{helpString}'");
            _paymentAuthListener?.OnVerifyHelp(pHelpCode, helpString);
        }

        public void OnVerifySuccess()
        {
            _eventTracker.Diagnostic(Tag, $"{nameof(OnVerifySuccess)}");
            _paymentAuthListener?.OnVerifySuccess();
        }

        protected override void Dispose(bool disposing)
        {
            // After base disposal the listener reference is dropped, so this Java-backed object no
            // longer keeps it reachable and later callbacks skip forwarding.
            base.Dispose(disposing);
            if (disposing)
            {
                _paymentAuthListener = null;
            }
        }
    }
}
