/*
 * Wraps the Google Pay TapAndPay client for card tokenisation, wallet lookup and creation, token
 * status, default-card selection, token deletion and data-change notifications. Calls that open
 * Google Pay UI work the same way. They register a TaskCompletionSource on the ActivityBase under
 * a request code, launch the client call, and await the activity result that completes that
 * source. Plain queries instead await a Play Services task through AwaitableTaskCompleteListener.
 * Known Play Services status codes are turned into GeneralPaymentException, or into a fixed
 * status.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Com.Google.Android.Gms.Tapandpay;
using Com.Google.Android.Gms.Tapandpay.Issuer;
using JetBrains.Annotations;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Core.Services.Payment;
using DradaDor.Droid.Base;
using DradaDor.Models;
using DradaDor.Models.Enums;
using Xamarin.Essentials;
using Task = System.Threading.Tasks.Task;
using TaskCompletionSource = System.Threading.Tasks.TaskCompletionSource<DradaDor.Droid.Base.ActivityResultValue>;

namespace DradaDor.Droid.Services.Payment.GPay
{
    public class TapAndPayService : Java.Lang.Object, ITapAndPayService, TapAndPay.IDataChangedListener
    {
        private const string Tag = nameof(TapAndPayService);

        private static ContactLessPayment ServiceType => ContactLessPayment.GPay;
        /// <summary>
        /// Each UI flow has its own request code, so each activity result reaches the completion
        /// source of the call that started it.
        /// </summary>
        private const int RequestCodePushTokenize = 10020;
        private const int RequestCodeCreateWallet = 10021;
        private const int RequestCodeDeleteTokenize = 10022;

        private const int RequestCodeDefault = 10023;
        /// <summary>
        /// Passed as the token service provider to every token call in this class.
        /// </summary>
        private const int TokenServiceProvider = 3;

        private readonly IEventTracker _eventTracker;
        private readonly ITapAndPayClient _tapAndPayClient;
        /// <summary>
        /// Set by RegisterForChanges and invoked from OnDataChanged.
        /// </summary>
        private Action _dataChangesCallback;

        public TapAndPayService(IEventTracker eventTracker)
        {
            _eventTracker = eventTracker;
            _tapAndPayClient = TapAndPay.GetClient(Application.Context);
        }

        public void RegisterForChanges(Action callback)
        {
            _dataChangesCallback = callback;
            // This instance is the listener itself, so OnDataChanged receives the client's change
            // notifications.
            _tapAndPayClient.RegisterDataChangedListener(this);
        }

        public void UnRegisterForChanges()
        {
            _tapAndPayClient.RemoveDataChangedListener(this);
        }

        public bool IsGoogleApiConnected()
        {
            var connectionStatus = Android.Gms.Common.GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(Application.Context);

            // Only Success counts as connected. Every other availability result, listed or not,
            // gives false.
            return connectionStatus switch
            {
                Android.Gms.Common.ConnectionResult.Success => true,
                Android.Gms.Common.ConnectionResult.ServiceUpdating => false,
                Android.Gms.Common.ConnectionResult.ServiceVersionUpdateRequired => false,
                Android.Gms.Common.ConnectionResult.ServiceDisabled => false,
                Android.Gms.Common.ConnectionResult.ServiceMissing => false,
                Android.Gms.Common.ConnectionResult.ServiceInvalid => false,
                _ => false,
            };
        }

        public async Task<string> StartTapAndPayAsync(
            [NotNull] ActivityBase activity,
            [NotNull] Card card,
            [NotNull] UserProfile userProfile,
            [NotNull] string encryptedData,
            int network,
            int serviceProvider)
        {
            if (activity == null)
            {
                throw new ArgumentNullException(nameof(activity));
            }

            if (card == null)
            {
                throw new ArgumentNullException(nameof(card));
            }

            if (userProfile == null)
            {
                throw new ArgumentNullException(nameof(userProfile));
            }

            if (encryptedData == null)
            {
                throw new ArgumentNullException(nameof(encryptedData));
            }

            // The display name comes from the first source that is present. That is the card
            // holder's full name, else "First Last" when both names are present, else the fixed
            // placeholder.
            var cardHolder = "Unknown card holder";
            if (!string.IsNullOrWhiteSpace(card.CardHolder?.FullName))
            {
                cardHolder = card.CardHolder.FullName;
            }
            else if (!string.IsNullOrWhiteSpace(userProfile.LastName) && !string.IsNullOrWhiteSpace(userProfile.FirstName))
            {
                cardHolder = userProfile.FirstName + " " + userProfile.LastName;
            }

            // For example, a masked PAN "****1234" gives "1234". A PAN of three characters or
            // fewer, or null, gives an empty string.
            var cardNumberSuffix = GetPanSuffix(card.MaskedPan) ?? string.Empty;

            var address = UserAddress.NewBuilder()
                .SetName(cardHolder)
                .SetAddress1(GetAddress(userProfile))
                .SetLocality(userProfile.HomeAddress?.CityName)
                .SetAdministrativeArea(userProfile.HomeAddress?.CountyCode)
                .SetCountryCode(userProfile.HomeAddress?.CountyName)
                .SetPostalCode(userProfile.HomeAddress?.ZipCode)
                .SetPhoneNumber(userProfile.PhoneNumber)
                .Build();

            var pushTokenizeRequest = new PushTokenizeRequest.Builder()
                .SetOpaquePaymentCard(Encoding.ASCII.GetBytes(encryptedData))
                .SetNetwork(TokenServiceProvider)
                .SetTokenServiceProvider(TokenServiceProvider)
                .SetDisplayName(cardHolder)
                .SetLastDigits(cardNumberSuffix)
                .SetUserAddress(address)
                .Build();

            var taskCompletionSource = new TaskCompletionSource();
            // The completion source is registered before PushTokenize launches the UI, so the
            // activity result has a target.
            activity.SetActivityResultTaskCompletion(RequestCodePushTokenize, taskCompletionSource);
            _tapAndPayClient.PushTokenize(activity, pushTokenizeRequest, RequestCodePushTokenize);

            try
            {
                var result = await taskCompletionSource.Task;
                // A successful result returns the issuer token id from the result intent's extra.
                // A result that is not OK returns null, not an exception.
                return result.IsOk
                    ? result.Intent?.GetStringExtra("extra_issuer_token_id")
                    : null;
            }
            catch (AndroidGenericException ex)
            {
                // Tokenisation errors from the activity result are reported as NotEnrolled, with
                // the original error code kept.
                throw new GeneralPaymentException(ServiceType, GPayHelper.GetTapAndPayStatusCodesMessage(ex.ErrorCode))
                {
                    ErrorCode = ex.ErrorCode,
                    ErrorMessage = GeneralPaymentErrorMessage.NotEnrolled
                };
            }
        }

        /// <summary>
        /// Joins street number and street name with a space. It returns null when the profile has
        /// no home address.
        /// </summary>
        private static string GetAddress(UserProfile userProfile)
        {
            if (userProfile.HomeAddress == null)
            {
                return null;
            }

            return userProfile.HomeAddress.StreetNumber + " " + userProfile.HomeAddress.StreetName;
        }

        private static string GetPanSuffix(string maskedPan)
        {
            return maskedPan?.Length > 3
                ? maskedPan.Substring(maskedPan.Length - 4, 4)
                : null;
        }

        /// <summary>
        /// Tries to read the active wallet id first. When that lookup fails with status 15002, it
        /// creates a wallet through the Google Pay UI and then reads the id again. Any other API
        /// error is wrapped in GeneralPaymentException.
        /// </summary>
        public async Task<string> CreateOrGetWalletIdAsync(ActivityBase activity, CancellationToken cancellationToken)
        {
            string walletId = default;
            _eventTracker.Diagnostic(nameof(TapAndPayService), nameof(CreateOrGetWalletIdAsync));

            if (_tapAndPayClient == null)
            {
                _eventTracker.Diagnostic(nameof(TapAndPayService), $"Tap&Pay client is null");
                throw new NotSupportedException("Unable to start GPay app");
            }

            var status = 0;
            try
            {
                walletId = await GetWalletIdAsync(cancellationToken);
            }
            catch (Android.Gms.Common.Apis.ApiException ex) when (ex.StatusCode == 15002)
            {
                // Only a flag is set here. The wallet is created after the try/catch.
                status = 1;
            }
            catch (Android.Gms.Common.Apis.ApiException ex)
            {
                throw new GeneralPaymentException(ServiceType, GPayHelper.GetTapAndPayStatusCodesMessage(ex.StatusCode))
                {
                    ErrorCode = ex.StatusCode,
                };
            }

            if (status == 1)
            {
                var result = await CreateWalletAsync(activity, cancellationToken);
                if (result.IsOk)
                {
                    return await GetWalletIdAsync(cancellationToken);
                }
                else
                {
                    // A declined or failed wallet creation is reported with the activity's result
                    // code.
                    throw new GeneralPaymentException(ServiceType, GPayHelper.GetTapAndPayStatusCodesMessage(result.IntResultCode))
                    {
                        ErrorCode = result.IntResultCode
                    };
                }
            }

            return walletId;
        }

        public async Task<string> GetWalletIdAsync(CancellationToken cancellationToken)
        {
            var listener = new Base.AwaitableTaskCompleteListener<Java.Lang.String>();
            _tapAndPayClient.ActiveWalletId.AddOnCompleteListener(listener);
            // The Java string result is converted to a .NET string. A null result gives null.
            return (await listener.AwaitAsync())?.ToString();
        }

        private async Task<ActivityResultValue> CreateWalletAsync(ActivityBase activity, CancellationToken cancellationToken)
        {
            _eventTracker.Diagnostic(nameof(TapAndPayService), "CreateWallet");

            if (_tapAndPayClient == null)
            {
                _eventTracker.Diagnostic(nameof(TapAndPayService), $"Tap&Pay client is null");
                throw new NotSupportedException("Unable to start GPay app");
            }

            var taskCompletionSource = new TaskCompletionSource();

            try
            {
                activity.SetActivityResultTaskCompletion(RequestCodeCreateWallet, taskCompletionSource);
                _tapAndPayClient.CreateWallet(activity, RequestCodeCreateWallet);

                return await taskCompletionSource.Task;
            }
            catch (AndroidGenericException ex)
            {
                var message = GPayHelper.GetTapAndPayStatusCodesMessage(ex.ErrorCode);
                _eventTracker.Diagnostic(nameof(TapAndPayService), $"Create Wallet failed with {message}");
                var errorMessage = GeneralPaymentErrorMessage.Generic;

                // Error codes 17 and 15009 map to NotEnrolled and 8 maps to AuthenticationFailure.
                // Every other code stays Generic.
                if (ex.ErrorCode == 17 || ex.ErrorCode == 15009)
                { 
                    errorMessage = GeneralPaymentErrorMessage.NotEnrolled;
                }
                else if (ex.ErrorCode == 8)
                { 
                    errorMessage = GeneralPaymentErrorMessage.AuthenticationFailure;
                }

                throw new GeneralPaymentException(ServiceType, message)
                {
                    ErrorCode = ex.ErrorCode,
                    ErrorMessage = errorMessage
                };
            }
        }

        /// <summary>
        /// Maps token states 4, 2 and 5 to inactive, pending and active; any other state counts as
        /// not digitised.
        /// </summary>
        public async Task<DigitalCardStatus> GetDigitalCardStatusAsync(string dpan, CancellationToken cancellationToken)
        {
            var listener = new Base.AwaitableTaskCompleteListener<TokenStatus>();
            _tapAndPayClient.GetTokenStatus(TokenServiceProvider, dpan)
                .AddOnCompleteListener(listener);

            // Cancellation is checked only after the status request has been issued, and not again
            // while awaiting.
            cancellationToken.ThrowIfCancellationRequested();

            try
            {
                var tokenStatus = await listener.AwaitAsync();

                switch (tokenStatus.TokenState)
                {                  
                    case 4:
                        return DigitalCardStatus.Inactive;
                    case 2:
                        return DigitalCardStatus.PendingActivation;
                    case 5:
                        return DigitalCardStatus.Active;
                    default:
                        return DigitalCardStatus.NotDigitised;
                }
            }
            catch (AndroidGenericException ex) when (ex.ErrorCode == 15003)
            {
                return DigitalCardStatus.NotDigitised;
            }
            catch (Android.Gms.Common.Apis.ApiException)
            {
                return DigitalCardStatus.NotDigitised;
            }
        }

        public async Task<bool> IsDefaultPaymentCardAsync(string dPanId, CancellationToken cancellationToken)
        {
            _eventTracker.Diagnostic(nameof(TapAndPayService), $"Is default payment card");
            if (_tapAndPayClient == null)
            {
                _eventTracker.Diagnostic(nameof(TapAndPayService), $"Tap&Pay client is null");
                throw new NotSupportedException("Unable to start GPay app");
            }

            var listener = new Base.AwaitableTaskCompleteListener<TokenStatus>();
            _tapAndPayClient.GetTokenStatus(TokenServiceProvider, dPanId)
                .AddOnCompleteListener(listener);

            try
            {
                // The token's IsSelected flag tells whether it is the default. Any API failure
                // gives false.
                return (await listener.AwaitAsync()).IsSelected;
            }
            catch (Android.Gms.Common.Apis.ApiException)
            {
                return false;
            }
        }

        public async Task<bool> SetAsDefaultCardAsync(ActivityBase activity, string dPanId, CancellationToken cancellationToken)
        {
            _eventTracker.Diagnostic(nameof(TapAndPayService), $"Setting default card");
            if (_tapAndPayClient == null)
            {
                _eventTracker.Diagnostic(nameof(TapAndPayService), $"Tap&Pay client is null");
                throw new NotSupportedException("Unable to start GPay app");
            }

            var taskCompletionSource = new TaskCompletionSource();
            activity.SetActivityResultTaskCompletion(RequestCodeDefault, taskCompletionSource);
            _tapAndPayClient.RequestSelectToken(activity, dPanId, TokenServiceProvider, RequestCodeDefault);

            // The selection UI result is always awaited. Cancellation is checked only after the
            // user returns, and it then throws instead of returning.
            var result = await taskCompletionSource.Task;
            cancellationToken.ThrowIfCancellationRequested();

            return result.IsOk;
        }

        public async Task<DigitizationDeletionStatus> DeletePaymentCardAsync(ActivityBase activity, string dPanId, CancellationToken cancellationToken)
        {
            _eventTracker.Diagnostic(nameof(TapAndPayService), $"Is default payment card");
            if (_tapAndPayClient == null)
            {
                _eventTracker.Diagnostic(nameof(TapAndPayService), $"Tap&Pay client is null");
                throw new NotSupportedException("Unable to start GPay app");
            }

            try
            {
                var taskCompletionSource = new TaskCompletionSource();
                activity.SetActivityResultTaskCompletion(RequestCodeDeleteTokenize, taskCompletionSource);
                _tapAndPayClient.RequestDeleteToken(activity, dPanId, TokenServiceProvider, RequestCodeDeleteTokenize);

                var deleteResult = await taskCompletionSource.Task;
                cancellationToken.ThrowIfCancellationRequested();

                // Returns Successful only for an OK activity result. A cancelled or failed result
                // gives Error.
                return deleteResult.IsOk
                    ? DigitizationDeletionStatus.Successful
                    : DigitizationDeletionStatus.Error;
            }
            catch (AndroidGenericException ex) when (ex.ErrorCode == 15003
                || ex.ErrorCode == 15002)
            {
                return DigitizationDeletionStatus.Successful;
            }
            catch (Android.Gms.Common.Apis.ApiException)
            {
                // API exceptions give the Exception status and are not rethrown.
                return DigitizationDeletionStatus.Exception;
            }
        }

        public void OnDataChanged()
        {
            // Does nothing if no callback has been registered.
            _dataChangesCallback?.Invoke();
        }
    }
}
