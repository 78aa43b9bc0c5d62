/*
 * Supplies the Android parts of the strong customer authentication facade whose shared logic is in
 * the base class: one-time SDK start-up, passing a push registration to the terminal service, the
 * extra-permission rule, and biometric factor validation. The overrides are hooks of the base
 * class. This class adds only the PrivomexTerminal calls and an initialisation flag.
 */
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using CalmeZo;
using DradaDor.Base.Essentials;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Services.Serialization;
using DradaDor.Core.AppServices.Sca;
using DradaDor.Core.Services.Biometric;
using DradaDor.Core.Services.Devices;
using DradaDor.Core.Services.Hardware;
using DradaDor.Core.Services.StrongCustomerAuthentication;
using DradaDor.Core.Services.StrongCustomerAuthentication.Idemia;
using DradaDor.Droid.Biometric;
using DradaDor.Droid.Hardware;
using Ralsalio.Privomex.Android.Sdk.Service;

namespace DradaDor.Droid.Services.StrongCustomerAuthentication.Idemia
{
    public class IdemiaScaFacade : DradaDor.Core.Services.StrongCustomerAuthentication.Idemia.IdemiaScaFacade
    {
        /// <summary>
        /// This is set after the first PrivomexTerminal.Init that returns, so later
        /// InitPlatformSpecific calls on the same instance do nothing.
        /// </summary>
        private bool _wasInitialized;

        /// <summary>
        /// Every dependency is passed unchanged to the base constructor; this class keeps none of
        /// them.
        /// </summary>
        public IdemiaScaFacade(
            IFeatureFlippingService featureFlippingService,
            IScaTransactionService scaTransactionService,
            IScaConnectAppServiceFactory scaConnectAppServiceFactory,
            IDeviceService deviceService,
            IHardwareService hardwareService,
            IBiometricService biometricService,
            IJsonSerializer jsonSerializer,
            IPreferences preferences,
            ISecureStorage secureStorage,
            IEventTracker eventTracker,
            IConnectivityService connectivityService)
            : base(
            featureFlippingService,
            scaTransactionService,
            scaConnectAppServiceFactory,
            deviceService,
            hardwareService, biometricService,
            jsonSerializer,
            preferences,
            secureStorage,
            eventTracker,
            connectivityService)
        {
        }

        protected override void InitPlatformSpecific()
        {
            if (_wasInitialized)
            {
                return;
            }

            // If Init throws, the flag stays false and the next call tries again.
            PrivomexTerminal.Init(Application.Context);

            _wasInitialized = true;
        }

        protected override void SendPlatformPushNotification(string keyringId, string uri, string token)
        {
            Bundle extras = new Bundle();
            // The URI is sent as a one-element string list under the URLS key.
            extras.PutStringArrayList("URLS", new System.Collections.Generic.List<string>
                {
                    uri
                });

            // The token key depends on the preferred push provider: HCM_PUSH_NOTIFICATION_ID for
            // Huawei, and FCM_PUSH_NOTIFICATION_ID for any other provider.
            if (MobileServicesHelper.GetPreferredProvider(Application.Context, MobileServiceProviderReason.Push) == MobileServiceProvider.Huawei)
            {
                extras.PutString("HCM_PUSH_NOTIFICATION_ID", token);
            }
            else
            {
                extras.PutString("FCM_PUSH_NOTIFICATION_ID", token);
            }

            PrivomexTerminalService.GetInstance(Application.Context).NotifyServerForPushNotification(extras);
        }

        public override Task<bool> IsExtraPermissionRequiredAsync(CancellationToken cancellationToken)
        {
            // BuildVersionCodes.O is API 26, so only devices below Android 8.0 report that an
            // extra permission is required.
            return Task.FromResult(Build.VERSION.SdkInt < BuildVersionCodes.O);
        }

        protected override Task ValidatePlatformBiometricsAuthenticationFactorAsync(Transaction transaction, AuthenticationFactorType authenticationFactorType, BiometricResultBase data, CancellationToken cancellationToken)
        {
            // A result of another type, or one without an authentication result or crypto object,
            // gives a null signature rather than an exception.
            var androidBiometricResult = data as AndroidBiometricResult;
            return PrivomexTerminal.ValidateAuthenticationFactorAsync(transaction, challengeResponse: null, authenticationFactorType, AuthenticationMode.Undefined, androidBiometricResult?.AuthenticationResult?.CryptoObject?.Signature);
        }

        protected override string GetTransactionDescriptionPlatformSpecific(Transaction transaction)
        {
            // A null transaction gives a null description.
            return transaction?.Description;
        }
    }
}
