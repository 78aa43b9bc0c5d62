/*
 * Starts and cancels cardholder verification for the EPay SDK, using either biometrics or the
 * device keyguard. The trigger checks that an activity is in the foreground, that the SDK is
 * initialised and that a payment service is activated. It then asks that service for a device CVM
 * verifier and starts authentication on it. The outcome reaches the caller's IPaymentAuthListener
 * through a wrapper listener, not through the returned task. That wrapper and the cancellation
 * signal are kept in fields so that CancelPaymentAuthenticationAsync can tear down the session in
 * progress.
 */
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Com.Dalmevik.Mfs.Mwsdk.Cdcvm;
using Com.Dalmevik.Mfs.Mwsdk.Payment;
using DradaDor.Base.Helpers;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Core.Services.Payment;
using DradaDor.Core.Services.Payment.Providers.EPay;
using DradaDor.Droid.Core.Payment;
using DradaDor.Droid.Services.Payment.EPay.Listeners;
using DradaDor.Localization;
using DradaDor.Models.Enums.Payment;
using Plugin.CurrentActivity;
using Xamarin.Essentials;

namespace DradaDor.Droid.Services.Payment.EPay
{
    public class EPayAuthenticationController : IEpayAuthenticationController
    {
        private readonly IEPayController _ePayController;

        private IDeviceCVMCancellationSignal _deviceCvmCancellationSignal;
        private ThalesDeviceCvmVerifyListener _deviceCvmVerifyListener;

        public EPayAuthenticationController(IEPayController ePayController)
        {
            _ePayController = ePayController;
        }

        public Task TriggerPaymentAuthenticationAsync(IPaymentAuthListener paymentAuthListener, PaymentAuthMethod paymentAuthMethod, CancellationToken cancellationToken)
        {
            // A new wrapper is made on every call, replacing any earlier one. This happens even if
            // a check below then returns or throws.
            _deviceCvmVerifyListener = new ThalesDeviceCvmVerifyListener(paymentAuthListener);

            var isInitialized = _ePayController?.IsInitialized() ?? false;

            var currentActivity = CrossCurrentActivity.Current?.Activity;

            // With no foreground activity the method returns a completed task. It does not throw,
            // and no authentication starts.
            if (currentActivity == null)
            {
                return Task.CompletedTask;
            }

            if (!isInitialized)
            {
                throw new EPaySdkException(EPaySdkErrorTypes.SdkNotInitialized);
            }

            if (PaymentBusinessManager.PaymentBusinessService?.ActivatedPaymentService== null)
            {
                throw new EPaySdkException(EPaySdkErrorTypes.ActivatedPaymentServiceNotAvailable);
            }

            var chVerifier = PaymentBusinessManager
                .PaymentBusinessService.ActivatedPaymentService.GetCHVerifier(GetChVerificationMethod(paymentAuthMethod));

            // A verifier that is not an IDeviceCVMVerifier cannot take the listener and keyguard
            // activity set below, so it is reported as an SDK error.
            if (!(chVerifier is IDeviceCVMVerifier chpService))
            {
                throw new VeltalixPayWalletException(VeltalixPayWalletErrorReason.ThalesSdkUnexpectedError);
            }

            var deviceCvmVerifierInput = new DeviceCVMVerifierInput(
                Strings.VeltalixPay_Native_Auth_Title,
                Strings.VeltalixPay_Native_Auth_SubTitle,
                Strings.VeltalixPay_Native_Auth_Description,
                Strings.VeltalixPay_Native_Auth_NegativeButton);

            // Only biometric methods keep the input's cancellation signal. For a keyguard session
            // the field is left unchanged, so a cancel has no signal to fire.
            if (paymentAuthMethod == PaymentAuthMethod.Biometric || paymentAuthMethod == PaymentAuthMethod.BiometricTimeout)
            {
                _deviceCvmCancellationSignal = deviceCvmVerifierInput.DeviceCVMCancellationSignal;
            }

            // The listener and keyguard activity are set before StartAuthentication, so callbacks
            // and the keyguard screen are already in place when the session begins.
            chpService.SetDeviceCVMVerifyListener(_deviceCvmVerifyListener);
            chpService.SetKeyguardActivity(currentActivity, Java.Lang.Class.FromType(typeof(VeltalixPayDeviceCvmKeyguardActivity)));
            chpService.StartAuthentication(deviceCvmVerifierInput);

            return Task.CompletedTask;
        }

        /// <summary>
        /// Biometric and BiometricTimeout both map to Biometrics, and DeviceKeyguard maps to
        /// itself. Any other value maps to None.
        /// </summary>
        private static CHVerificationMethod GetChVerificationMethod(PaymentAuthMethod paymentAuthMethod)
        {
            switch (paymentAuthMethod)
            {
                case PaymentAuthMethod.Biometric:
                case PaymentAuthMethod.BiometricTimeout:
                    return CHVerificationMethod.Biometrics;
                case PaymentAuthMethod.DeviceKeyguard:
                    return CHVerificationMethod.DeviceKeyguard;
                default:
                    return CHVerificationMethod.None;
            }
        }

        /// <summary>
        /// Both fields are cleared after disposal, so a second cancel, or a cancel with no session,
        /// does nothing.
        /// </summary>
        public Task CancelPaymentAuthenticationAsync(CancellationToken cancellationToken)
        {
            _deviceCvmVerifyListener?.TryDispose();
            _deviceCvmCancellationSignal?.Cancel();
            _deviceCvmCancellationSignal?.TryDispose();

            _deviceCvmVerifyListener = null;
            _deviceCvmCancellationSignal = null;

            return Task.CompletedTask;
        }
    }
}
