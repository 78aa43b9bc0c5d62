using System.Threading;
using Android.App;
using Android.Hardware.Biometrics;
using Com.Dalmevik.Mfs.Mwsdk.Payment;
using Com.Dalmevik.Mfs.Mwsdk.Sdkconfig;
using DradaDor.Droid.Services.Payment;
using DradaDor.Droid.Services.Payment.EPay.Listeners;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;
using Xunit;

namespace DradaDor.Tests
{
    [CollectionDefinition(nameof(DroidPayTests), DisableParallelization = true)]
    public class DroidPayTestsCollection
    {
    }

    [Collection(nameof(DroidPayTests))]
    public class DroidPayTests
    {
        [Fact]
        public void WalletSdkErrorCodesMapToTheAppCodesAndUnlistedOnesToUnknown()
        {
            Assert.Equal(EpayPaymentServiceErrorCode.Success, PaymentServiceErrorCode.Success.ToDotNetEnumeration());
            Assert.Equal(EpayPaymentServiceErrorCode.CardSuspended, PaymentServiceErrorCode.CardSuspended.ToDotNetEnumeration());
            Assert.Equal(EpayPaymentServiceErrorCode.PaymentNotAllowedSecureWalletEnrollmentRequired,
                PaymentServiceErrorCode.PaymentNotAllowedSecureWalletEnrollmentRequired.ToDotNetEnumeration());
            Assert.Equal(EpayPaymentServiceErrorCode.UnknownErrorCode, PaymentServiceErrorCode.DeviceSuspicious.ToDotNetEnumeration());

            Assert.Equal(EpaySdkInitializeErrorCode.SdkInitialized, SDKInitializeErrorCode.SdkInitialized.ToDotnetEnumeration());
            Assert.Equal(EpaySdkInitializeErrorCode.SdkInitializingInProgress, SDKInitializeErrorCode.SdkInitializingInProgress.ToDotnetEnumeration());
        }

        [Fact]
        public void BiometricPromptErrorsMapToPaymentAuthErrors()
        {
            Assert.Equal(PaymentAuthError.UserCanceled, BiometricErrorCode.UserCanceled.ToBiometricErrorCode());
            Assert.Equal(PaymentAuthError.LockoutPermanent, BiometricErrorCode.LockoutPermanent.ToBiometricErrorCode());
            Assert.Equal(PaymentAuthError.NoError, ((BiometricErrorCode)99).ToBiometricErrorCode());
        }

        [Fact]
        public void OnlyTheVeltalixWalletChecksTheScreenLock()
        {
            // The device stand-in (a plain application, if no test started the app) has a screen lock set.
            if (Application.Context == null)
            {
                var synchronizationContext = SynchronizationContext.Current;
                ActivityThread.StartApplication(typeof(DroidPayTests).Assembly);
                SynchronizationContext.SetSynchronizationContext(synchronizationContext);
            }

            Assert.True(WalletHelper.IsPasswordConstraintMeet(ContactLessPayment.Epay));
            Assert.False(WalletHelper.IsPasswordConstraintMeet(ContactLessPayment.GooglePay));
        }
    }
}
