/*
 * Implements strong customer authentication on top of the PrivomexTerminal SDK. It enrols the
 * device, fetches challenge and update transactions, registers, validates, enables and removes PIN
 * and biometric factors, and lists or rejects pending transactions. Per-user state lives in secure
 * storage and preferences under keys built from the stored "UserName": the keyring id, the SCA
 * URI, a one-shot interactive-step flag and a comma-separated list of registered users.
 * ChallengeAsync is the usual entry point; it reuses a stored keyring while the app instance is
 * still valid and otherwise onboards with a device binding code. Each wrapped transaction is
 * published to IScaTransactionService, and most CalmeZoExceptions pass through
 * HandleAuthenticationErrorAsync, which may clear the stored session or re-run onboarding or the
 * challenge before throwing.
 */
using CalmeZo;
using DradaDor.Base.Essentials;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Services.Serialization;
using DradaDor.Core.AppServices.Sca;
using DradaDor.Core.Services.Biometric;
using DradaDor.Core.Services.Devices;
using DradaDor.Core.Services.Hardware;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using DradaDor.Models.Devices;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Device;
using DradaDor.Models.Sca;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using DeviceInfo = Xamarin.Essentials.DeviceInfo;
using AuthenticationFactorType = CalmeZo.AuthenticationFactorType;
using TransactionType = CalmeZo.TransactionType;

namespace DradaDor.Core.Services.StrongCustomerAuthentication.Idemia
{
    /// <summary>
    /// Platform subclasses supply initialisation, push sending, the permission check and the
    /// transaction description. SDK calls go through PrivomexTerminal, and SDK errors are turned into
    /// ScaException or ServiceException.
    /// </summary>
    public abstract class IdemiaScaFacade : IScaFacade
    {
        private const string Tag = "SCA - IdemiaScaFacade";
        /// <summary>
        /// Passed to SaveChallengeInteractiveAsync after onboarding. It does not contain
        /// InteractiveEnabledValue, so the stored flag becomes "False" and
        /// GetAuthenticationResultAsync later reports InteractiveStepNotPossible.
        /// </summary>
        private const string InteractiveFalse = "rel=authorize interactive=false";
        /// <summary>
        /// Substring searched for in a challenge link; only its presence makes the stored
        /// interactive flag "True".
        /// </summary>
        private const string InteractiveEnabledValue = "interactive=true";
        /// <summary>
        /// Pause in milliseconds after a successful registration finish; the delay honours the
        /// cancellation token.
        /// </summary>
        private const int RoamingDelayTimeoutMs = 1000;

        /// <summary>
        /// Fallback count returned by GetRemainingAuthenticationAttemptsForAfType when the
        /// transaction carries no Face factor or no factor list at all.
        /// </summary>
        private const int RemainingAttempts = 3;
        private const AuthenticationFactorType IosFaceAuthenticationFactorType = AuthenticationFactorType.Face;

        private readonly IFeatureFlippingService _featureFlippingService;
        /// <summary>
        /// Every wrapped transaction the facade builds is handed to UpdateTransaction here; this is
        /// the state the flows publish into, and a later call replaces what an earlier one set.
        /// </summary>
        private readonly IScaTransactionService _scaTransactionService;
        private readonly IScaConnectAppServiceFactory _scaConnectAppServiceFactory;
        private readonly IDeviceService _deviceService;
        private readonly IHardwareService _hardwareService;
        private readonly IBiometricService _biometricService;
        private readonly IJsonSerializer _jsonSerializer;
        /// <summary>
        /// Holds the per-user interactive-step flag and the registered-users list; the keyring id,
        /// URI, user name and notification tokens come from _secureStorage instead.
        /// </summary>
        private readonly IPreferences _preferences;
        private readonly ISecureStorage _secureStorage;
        private readonly IEventTracker _eventTracker;
        /// <summary>
        /// Consulted only when mapping SDK communication errors, to tell a device without network
        /// access from a failure on the server side.
        /// </summary>
        private readonly IConnectivityService _connectivityService;

        protected IdemiaScaFacade(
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
        {
            _featureFlippingService = featureFlippingService;
            _scaTransactionService = scaTransactionService;
            _scaConnectAppServiceFactory = scaConnectAppServiceFactory;
            _deviceService = deviceService;
            _hardwareService = hardwareService;
            _biometricService = biometricService;
            _jsonSerializer = jsonSerializer;
            _preferences = preferences;
            _secureStorage = secureStorage;
            _eventTracker = eventTracker;
            _connectivityService = connectivityService;
        }

        /// <summary>
        /// Called at the start of every ChallengeAsync, before any stored keyring or URI is read.
        /// </summary>
        protected abstract void InitPlatformSpecific();

        /// <summary>
        /// Receives the stored keyring id, the stored SCA URL string and the platform's chosen push
        /// token once a registration has been activated.
        /// </summary>
        protected abstract void SendPlatformPushNotification(string keyringId, string uri, string token);

        public abstract Task<bool> IsExtraPermissionRequiredAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Supplies the description attached to each pending transaction that
        /// GetPendingTransactionsAsync returns.
        /// </summary>
        protected abstract string GetTransactionDescriptionPlatformSpecific(Transaction transaction);

        /// <summary>
        /// Sends the push token only when the keyring id, the SCA URL and "NotificationToken" are
        /// all non-blank. Any missing value ends the method quietly, so
        /// InternalFinishRegistrationAsync carries on without an error.
        /// </summary>
        private async Task HandleNotificationTokenAsync(CancellationToken cancellationToken)
        {
            var keyringId = await GetKeyringIdAsync(cancellationToken).ConfigureAwait(false);
            if (string.IsNullOrWhiteSpace(keyringId))
            {
                return;
            }
            var url = await GetUrlAsync(cancellationToken).ConfigureAwait(false);
            if (string.IsNullOrWhiteSpace(url))
            {
                return;
            }
            var token = await _secureStorage.GetAsync("NotificationToken").ConfigureAwait(false);
            if (string.IsNullOrWhiteSpace(token))
            {
                return;
            }

            var rawToken = await _secureStorage.GetAsync("RawNotificationToken").ConfigureAwait(false);
            // On iOS the value sent is "RawNotificationToken"; other platforms send the
            // "NotificationToken" value checked above.
            var tokenString = DeviceInfo.Platform == DevicePlatform.iOS ? rawToken : token;
            SendPlatformPushNotification(keyringId, url, tokenString);
        }

        public Task<bool> IsScaCompatibleAsync(CancellationToken cancellationToken)
        {
            // The whole answer is the IdemiaScaCompatibility feature flag; no SDK or stored state
            // is consulted.
            return _featureFlippingService.IsActiveAsync(Feature.IdemiaScaCompatibility, cancellationToken);
        }

        private async Task<ScaConnectChallenge> GetChallengeResponseAsync(CancellationToken cancellationToken)
        {
            // The challenge service is fetched from the factory on each call, then asked for the
            // current server challenge.
            var connectChallengeService = await _scaConnectAppServiceFactory.GetConnectChallengeAppServiceAsync(cancellationToken).ConfigureAwait(false);
            return await connectChallengeService.GetAsync(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns a challenge transaction for the stored keyring when one can be obtained;
        /// otherwise it onboards the device and returns the registration transaction. A stored
        /// keyring whose app instance fails CheckAppInstanceAsync, including the case where no
        /// valid URI is stored, has its session wiped first, which forces onboarding.
        /// </summary>
        public async Task<AuthenticationTransactionBase> ChallengeAsync(CancellationToken cancellationToken)
        {
            InitPlatformSpecific();
            var keyring = await GetKeyringIdAsync(cancellationToken).ConfigureAwait(false);
            if (!string.IsNullOrWhiteSpace(keyring) && !await CheckAppInstanceAsync(cancellationToken).ConfigureAwait(false))
            {
                await InvalidateAppSessionAsync(cancellationToken).ConfigureAwait(false);
                keyring = null;
            }

            try
            {
                if (keyring != null)
                {
                    // When biometrics changed for this keyring, the Face factor's remaining
                    // attempts are spent first and a fresh challenge is then fetched below. The
                    // flag travels on the returned transaction so callers can see it.
                    var hasBiometricsBeenInvalidated = _biometricService.HasBiometricsChanged(keyring);
                    if (hasBiometricsBeenInvalidated)
                    {
                        await BlockFingerprintAfAsync(cancellationToken).ConfigureAwait(false);
                    }
                    // A null result means no usable challenge: no DeviceVerificationId, no
                    // existing transaction, or an "invalid_grant" service error. All of these fall
                    // through to onboarding.
                    var transaction = await GetChallengeTransactionAsync(cancellationToken).ConfigureAwait(false);
                    if (transaction != null)
                    {
                        transaction.HasBiometricsBeenInvalidated = hasBiometricsBeenInvalidated;
                        return transaction;
                    }
                }
                // ScaOnboardAsync has already published this same instance, so the transaction
                // service receives it a second time here.
                var scaBaseTransaction = await ScaOnboardAsync(cancellationToken).ConfigureAwait(false);
                _scaTransactionService.UpdateTransaction(scaBaseTransaction);
                return scaBaseTransaction;
            }
            catch (CalmeZoException cacalmeZoException)
            {
                // The handler may wipe the stored session, re-run onboarding, or re-enter
                // ChallengeAsync for InvalidUserSession before it throws.
                await HandleAuthenticationErrorAsync(cacalmeZoException, cancellationToken).ConfigureAwait(false);
            }
            catch (ServiceException serviceException)
            {
                // Service errors are logged through the event tracker and rethrown with their
                // original stack.
                _eventTracker.Error(serviceException);
                throw;
            }
            // This is reached only when the CalmeZoException handler completes without throwing.
            throw new ScaException(ScaErrorType.Undefined);
        }

        /// <summary>
        /// HandleServiceException decides the outcome: "invalid_token" throws InvalidAccessToken,
        /// "invalid_grant" leaves the response null, and anything else rethrows. A null response
        /// turns into a null transaction in HandleChallengeResponseAsync.
        /// </summary>
        private async Task<IdemiaAuthenticationTransaction> GetChallengeTransactionAsync(CancellationToken cancellationToken)
        {
            ScaConnectChallenge challengeResponse = null;
            try
            {
                challengeResponse = await GetChallengeResponseAsync(cancellationToken).ConfigureAwait(false);
            }
            catch (ServiceException serviceException)
            {
                HandleServiceException(serviceException);
            }
            return await HandleChallengeResponseAsync(challengeResponse, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Fetches its own challenge transaction and calls the biometric validation hook, with no
        /// data, once per remaining Face attempt, discarding each CalmeZoException. Example: a Face
        /// factor with 3 remaining attempts gives three data-less validations. When no challenge
        /// transaction is available, nothing is done.
        /// </summary>
        private async Task BlockFingerprintAfAsync(CancellationToken cancellationToken)
        {
            var transaction = await GetChallengeTransactionAsync(cancellationToken).ConfigureAwait(false);
            if (transaction == null)
            {
                return;
            }
            var remainingAttempts = GetRemainingAuthenticationAttemptsForAfType(transaction.Transaction);
            for (var i = 0; i < remainingAttempts; i++)
            {
                try
                {
                    // Goes through the overridable
                    // ValidatePlatformBiometricsAuthenticationFactorAsync hook, so a subclass
                    // decides what a validation with null data does on its platform.
                    await ValidatePlatformBiometricsAuthenticationFactorAsync(transaction.Transaction, AuthenticationFactorType.Face, null, cancellationToken).ConfigureAwait(false);
                }
                catch (CalmeZoException) { }
            }
        }

        private void HandleServiceException(ServiceException serviceException)
        {
            switch (serviceException.MetaMessage)
            {
                case "invalid_token":
                    throw new ScaException(ScaErrorType.InvalidAccessToken);
                // Swallowed on purpose: the caller continues with a null challenge response and
                // ends up onboarding.
                case "invalid_grant":
                    break;
                default:
                    throw serviceException;
            }
        }

        /// <summary>
        /// Turns a challenge response into a wrapped authentication transaction. It returns null
        /// when the response has no DeviceVerificationId or when the SDK returns no transaction for
        /// that id.
        /// </summary>
        private async Task<IdemiaAuthenticationTransaction> HandleChallengeResponseAsync(ScaConnectChallenge challengeResponse, CancellationToken cancellationToken)
        {
            if (string.IsNullOrWhiteSpace(challengeResponse?.DeviceVerificationId))
            {
                return null;
            }
            // Stored before the transaction lookup, so the interactive flag reflects this
            // challenge's link even when a later check throws.
            await SaveChallengeInteractiveAsync(challengeResponse.Link, cancellationToken).ConfigureAwait(false);
            var transaction = await GetExistingTransactionAsync(challengeResponse.DeviceVerificationId, cancellationToken).ConfigureAwait(false);
            if (transaction is null)
            {
                return null;
            }

            var scaBaseTransaction = new IdemiaAuthenticationTransaction(transaction, _jsonSerializer);
            // Published before the blocked and PIN checks, so the transaction service already
            // holds this transaction when one of the exceptions below is raised.
            _scaTransactionService.UpdateTransaction(scaBaseTransaction);
            // A blocked transaction has its keyring id and URI saved (or cleared when absent) and
            // is then cancelled before DeviceBlocked is thrown.
            if (IsTransactionBlocked(transaction))
            {
                await SaveRegistrationDataAsync(transaction?.Keyring?.Identifier, transaction.Context?.Uri).ConfigureAwait(false);
                await PrivomexTerminal.CancelTransactionAsync(transaction).ConfigureAwait(false);
                throw new ScaException(ScaErrorType.DeviceBlocked);
            }
            if (HasPinBeenChanged(transaction))
            {
                // iOS only reports PinChanged and keeps both the transaction and the stored
                // session. Other platforms cancel the transaction and wipe the session before
                // throwing InvalidToken.
                if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    throw new ScaException(ScaErrorType.PinChanged);
                }
                await PrivomexTerminal.CancelTransactionAsync(transaction).ConfigureAwait(false);
                await InvalidateAppSessionAsync(cancellationToken).ConfigureAwait(false);
                throw new ScaException(ScaErrorType.InvalidToken);
            }
            return scaBaseTransaction;
        }

        /// <summary>
        /// Normal onboarding, which also rejects a registration transaction whose PIN factor is
        /// blocked.
        /// </summary>
        private Task<AuthenticationTransactionBase> ScaOnboardAsync(CancellationToken cancellationToken)
        {
            return ScaOnboardAsync(false, cancellationToken);
        }

        /// <summary>
        /// Adds this device with AddDeviceSource.FirstLogin, decodes its binding code as QR data,
        /// and validates that data with the SDK to get a registration transaction.
        /// isForSessionActivation is true only when called from the PIN error handler, and it skips
        /// the blocked check.
        /// </summary>
        private async Task<AuthenticationTransactionBase> ScaOnboardAsync(bool isForSessionActivation, CancellationToken cancellationToken)
        {
            var device = await _deviceService.AddDeviceAsync(_hardwareService.GetDeviceName(), AddDeviceSource.FirstLogin, cancellationToken).ConfigureAwait(false);
            // A missing device or a blank binding code fails here, before any SDK call is made.
            if (string.IsNullOrWhiteSpace(device?.BindingCode))
            {
                throw new ScaException(ScaErrorType.OnboardingError);
            }
            RegistrationTransaction transaction = null;
            try
            {
                transaction = await ValidateAuthenticationDataAsync(device.BindingCode, cancellationToken).ConfigureAwait(false);
                if (transaction == null)
                {
                    // This ScaException is excluded by the filter below, so it reaches the caller
                    // as InvalidOnboardData rather than being rewrapped as Unknown.
                    throw new ScaException(ScaErrorType.InvalidOnboardData);
                }
            }
            catch (CalmeZoException ex)
            {
                await HandleAuthenticationErrorAsync(ex, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception exception) when (!(exception is ScaException))
            {
                throw new ScaException(ScaErrorType.Unknown, exception);
            }

            // Checked after the SDK call, because ValidateActivationCodeAsync itself receives no
            // token.
            cancellationToken.ThrowIfCancellationRequested();
            var baseTransaction = new IdemiaAuthenticationTransaction(transaction, _jsonSerializer);
            _scaTransactionService.UpdateTransaction(baseTransaction);
            // A registration transaction whose Pin factor is Disabled or TemporarilyDisabled is
            // published but then rejected, unless this is a session activation.
            if (!isForSessionActivation && IsTransactionBlocked(transaction))
            {
                throw new ScaException(ScaErrorType.TransactionBlocked);
            }

            // Records that this onboarding allows no interactive step. The constant lacks
            // "interactive=true", so "False" is stored.
            await SaveChallengeInteractiveAsync(InteractiveFalse, cancellationToken).ConfigureAwait(false);
            return baseTransaction;
        }

        private bool IsTransactionBlocked(Transaction transaction)
        {
            // A null transaction is never blocked. Otherwise only the Pin factor's status is
            // looked at; biometric factors play no part.
            if (transaction == null)
            {
                return false;
            }
            var status = GetAuthenticationFactorStatus(transaction, AuthenticationFactorType.Pin);
            return status == StatusType.Disabled || status == StatusType.TemporarilyDisabled;
        }

        private bool HasPinBeenChanged(Transaction transaction)
        {
            // Null means unchanged. When no Pin factor is listed, the status defaults to
            // NotActive, which counts as changed.
            if (transaction == null)
            {
                return false;
            }
            var status = GetAuthenticationFactorStatus(transaction, AuthenticationFactorType.Pin);
            return status == StatusType.NotActive || status == StatusType.PinLocked;
        }

        /// <summary>
        /// An empty binding code throws ArgumentNullException. Data that DecodeQrCodeData cannot
        /// turn into QRCodeData yields a completed null task, which ScaOnboardAsync reports as
        /// InvalidOnboardData.
        /// </summary>
        private Task<RegistrationTransaction> ValidateAuthenticationDataAsync(string bindingData, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(bindingData))
            {
                throw new ArgumentNullException(nameof(bindingData));
            }

            var qrCodeData = QRCodeData.DecodeQrCodeData(bindingData);
            return qrCodeData != null ? InternalValidateAuthenticationDataAsync(qrCodeData, cancellationToken) : Task.FromResult<RegistrationTransaction>(null);
        }

        private Task<RegistrationTransaction> InternalValidateAuthenticationDataAsync(QRCodeData qrCode, CancellationToken cancellationToken)
        {
            // Cancellation is checked once, before the SDK call; the activation call itself takes
            // no token.
            cancellationToken.ThrowIfCancellationRequested();
            return PrivomexTerminal.ValidateActivationCodeAsync(qrCode);
        }

        /// <summary>
        /// Update transactions need no finishing and complete at once. Registration transactions go
        /// on to activation, and any other SDK transaction kind throws ArgumentException.
        /// </summary>
        private Task FinishRegistrationAsync(AuthenticationTransactionBase transaction, CancellationToken cancellationToken)
        {
            var idemiaTransaction = GuardIdemiaTransactionFromAuthenticationTransactionBase(transaction);
            if (idemiaTransaction.Transaction is UpdateTransaction)
            {
                return Task.CompletedTask;
            }

            if (!(idemiaTransaction.Transaction is RegistrationTransaction registrationTransaction))
            {
                throw new ArgumentException("Invalid argument type for registrationTransaction");
            }
            return InternalFinishRegistrationAsync(registrationTransaction, cancellationToken);
        }

        /// <summary>
        /// Order matters here. The device-only factor is registered before activation; the keyring
        /// id and URI are saved only after ActivateAsync succeeds; and the push token is sent last,
        /// because HandleNotificationTokenAsync reads the values just saved.
        /// </summary>
        private async Task InternalFinishRegistrationAsync(RegistrationTransaction registrationTransaction, CancellationToken cancellationToken)
        {
            try
            {
                await RegisterDeviceOnlyAsync(registrationTransaction, cancellationToken).ConfigureAwait(false);
                await PrivomexTerminal.ActivateAsync(registrationTransaction).ConfigureAwait(false);
                await SaveRegistrationDataAsync(((Transaction)registrationTransaction)?.Keyring?.Identifier, ((Transaction)registrationTransaction)?.Context?.Uri).ConfigureAwait(false);
                await HandleNotificationTokenAsync(cancellationToken).ConfigureAwait(false);
            }
            catch (CalmeZoException ex)
            {
                await HandleAuthenticationErrorAsync(ex, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception exception) when (!(exception is ScaException))
            {
                throw new ScaException(ScaErrorType.Unknown, exception);
            }

            // Runs only after a successful finish. A cancelled token makes Task.Delay throw
            // TaskCanceledException here, outside the try, so it is not wrapped as Unknown.
            await Task.Delay(RoamingDelayTimeoutMs, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Writes or removes the per-user keyring id and URI, then adds the user to the
        /// comma-separated registered-users list under preference key "{0}" unless the user is
        /// already listed. Example: list "u1" and user "u2" gives "u1,u2"; user "u1" leaves the
        /// list unchanged.
        /// </summary>
        private async Task SaveRegistrationDataAsync(string keyring, Uri uri)
        {
            // Every key is built from the stored "UserName". For user "u1" the keys are
            // "Sca_u1_KeyringId" and "Sca_u1_UriId".
            var username = await _secureStorage.GetAsync("UserName").ConfigureAwait(false);
            var keyringKey = string.Format("Sca_{0}_KeyringId", username);
            var uriKey = string.Format("Sca_{0}_UriId", username);
            if (keyring == null)
            {
                _secureStorage.Remove(keyringKey);
            }
            else
            {
                await _secureStorage.SetAsync(keyringKey, keyring);
            }
            if (uri == null)
            {
                _secureStorage.Remove(uriKey);
            }
            else
            {
                await _secureStorage.SetAsync(uriKey, uri.AbsoluteUri);
            }
            var registeredUsers = _preferences.Get("{0}", null);
            if (string.IsNullOrEmpty(registeredUsers))
            {
                _preferences.Set("{0}", string.Join(",", username));
                return;
            }
            // Empty entries are dropped so stray commas never match. The comparison below is
            // ordinal and case-sensitive.
            var users = registeredUsers.Split(",", StringSplitOptions.RemoveEmptyEntries);
            foreach (var user in users)
            {
                if (user.Equals(username))
                {
                    return;
                }
            }
            _preferences.Set("{0}", string.Join(",", registeredUsers, username));
        }

        /// <summary>
        /// Stores "True" when the link contains "interactive=true" and "False" otherwise; a blank
        /// link removes the key. GetAuthenticationResultAsync reads this flag once and then deletes
        /// it.
        /// </summary>
        private async Task SaveChallengeInteractiveAsync(string interactiveResponse, CancellationToken cancellationToken)
        {
            var userName = await _secureStorage.GetAsync("UserName").ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();
            var preferenceKey = string.Format("{0}_ScaInteractiveStepNeeded", userName);
            if (!string.IsNullOrWhiteSpace(interactiveResponse))
            {
                _preferences.Set(preferenceKey, interactiveResponse.Contains(InteractiveEnabledValue).ToString());
            }
            else
            {
                _preferences.Remove(preferenceKey);
            }
        }

        /// <summary>
        /// Skipped on iOS. Elsewhere it registers the DeviceOnly factor with no PIN when the
        /// transaction lists one; the first DeviceOnly entry found ends the scan.
        /// </summary>
        private async Task RegisterDeviceOnlyAsync(RegistrationTransaction transaction, CancellationToken cancellationToken)
        {
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                return;
            }
            var registerDeviceAuth = false;
            if (transaction?.AuthenticationFactors != null)
            {
                foreach (var af in transaction.AuthenticationFactors)
                {
                    if (af?.AuthenticationFactorType == AuthenticationFactorType.DeviceOnly)
                    {
                        registerDeviceAuth = true;
                        break;
                    }
                }
            }

            if (registerDeviceAuth)
            {
                try
                {
                    await PrivomexTerminal.RegisterAuthenticationFactorAsync(transaction, null, AuthenticationFactorType.DeviceOnly).ConfigureAwait(false);
                }
                catch (CalmeZoException cacalmeZoException)
                {
                    // Routed through the factor-aware handler so that lock and attempt details
                    // come from the DeviceOnly factor.
                    await HandleAuthenticationErrorAsync(cacalmeZoException, transaction, AuthenticationFactorType.DeviceOnly, cancellationToken).ConfigureAwait(false);
                }
                catch (Exception exception)
                {
                    throw new ScaException(ScaErrorType.Unknown, exception);
                }
            }
        }

        /// <summary>
        /// Only Disabled counts as blocked here. TemporarilyDisabled is therefore treated as
        /// re-enableable by InternalRegisterBiometricAuthenticationFactorAsync.
        /// </summary>
        private bool IsBiometricAfRegisteredAndBlocked(Transaction transaction, AuthenticationFactorType authenticationFactorType)
        {
            return GetAuthenticationFactorStatus(transaction, authenticationFactorType) == StatusType.Disabled;
        }

        /// <summary>
        /// For Default or Update SDK transactions, and for Roaming wrappers, the answer depends
        /// only on what the device has enrolled. Otherwise the factor must be listed on the
        /// transaction: PinSrp needs any status other than None, and other factors need device
        /// enrolment plus Active status.
        /// </summary>
        public bool HasAuthenticationFactor(AuthenticationTransactionBase transaction, ScaAuthenticationFactorType authenticationFactorType)
        {
            var idemiaTransaction = GuardIdemiaTransactionFromAuthenticationTransactionBase(transaction);
            var idemiaAuthenticationFactor = ToIdemiaAuthenticationFactorType(authenticationFactorType);
            if (idemiaTransaction.Transaction.TransactionType == TransactionType.Default || idemiaTransaction.Transaction.TransactionType == TransactionType.Update || idemiaTransaction.TransactionType == AuthenticationTransactionType.Roaming)
            {
                return HasAuthenticationFactorEnrolledOnDevice(authenticationFactorType);
            }

            if (idemiaTransaction.Transaction.AuthenticationFactors == null)
            {
                return false;
            }
            // Both face variants are looked up under the single Face factor on every platform, not
            // only on iOS.
            if (authenticationFactorType == ScaAuthenticationFactorType.FaceDevice || authenticationFactorType == ScaAuthenticationFactorType.FaceServer)
            {
                idemiaAuthenticationFactor = AuthenticationFactorType.Face;
            }
            var status = GetAuthenticationFactorStatus(idemiaTransaction.Transaction, idemiaAuthenticationFactor);

            if (authenticationFactorType == ScaAuthenticationFactorType.PinSrp)
            {
                return status != StatusType.None;
            }

            if (!HasAuthenticationFactorEnrolledOnDevice(authenticationFactorType))
            {
                return false;
            }
            return status == StatusType.Active;
        }

        /// <summary>
        /// Returns DeviceCredentials unless the transaction's Face factor is Active; when several
        /// Face entries exist, the last one decides. Otherwise the local biometric type is mapped:
        /// AnyBiometrics becomes Face on Android and Fingerprint elsewhere, FaceId becomes Face,
        /// TouchId becomes Fingerprint, and anything else becomes DeviceCredentials.
        /// </summary>
        public BiometricType EnsureBiometricAvailable(AuthenticationTransactionBase transaction)
        {
            var idemiaTransaction = GetIdemiaTransactionFromBaseTransaction(transaction);
            if (idemiaTransaction == null)
            {
                return BiometricType.DeviceCredentials;
            }
            var afEnabled = false;
            foreach (var af in idemiaTransaction.Transaction.AuthenticationFactors)
            {
                if (af.AuthenticationFactorType == AuthenticationFactorType.Face)
                {
                    afEnabled = af.StatusType == StatusType.Active;
                }
            }
            if (!afEnabled)
            {
                return BiometricType.DeviceCredentials;
            }

            var localAuthType = _biometricService.GetLocalAuthTypeBiometrics();
            var platformIsAndroid = DeviceInfo.Platform == DevicePlatform.Android;
            return localAuthType switch
            {
                LocalAuthType.AnyBiometrics => platformIsAndroid ? BiometricType.Face : BiometricType.Fingerprint,
                LocalAuthType.FaceId => BiometricType.Face,
                LocalAuthType.TouchId => BiometricType.Fingerprint,
                _ => BiometricType.DeviceCredentials
            };
        }

        /// <summary>
        /// Anything not excluded below counts as enrolled, including PIN factors and any platform
        /// other than Android or iOS. Android never offers FaceDevice and needs a phone secure for
        /// fingerprint; iOS needs FaceId for either face variant and TouchId for Finger.
        /// </summary>
        private bool HasAuthenticationFactorEnrolledOnDevice(ScaAuthenticationFactorType authenticationFactorType)
        {
            var platformIsAndroid = DeviceInfo.Platform == DevicePlatform.Android;
            var platformIsIos = DeviceInfo.Platform == DevicePlatform.iOS;
            var biometricsAvailableOnDevice = true;
            if (platformIsAndroid && authenticationFactorType == ScaAuthenticationFactorType.FaceDevice)
            {
                biometricsAvailableOnDevice = false;
            }
            else if (platformIsAndroid && authenticationFactorType == ScaAuthenticationFactorType.Finger && !_biometricService.IsPhoneSecureForBiometrics(BiometricType.Fingerprint))
            {
                biometricsAvailableOnDevice = false;
            }
            else if (platformIsIos && (authenticationFactorType == ScaAuthenticationFactorType.FaceDevice || authenticationFactorType == ScaAuthenticationFactorType.FaceServer)
                && _biometricService.GetLocalAuthTypeBiometrics() != LocalAuthType.FaceId)
            {
                biometricsAvailableOnDevice = false;
            }
            else if (platformIsIos && authenticationFactorType == ScaAuthenticationFactorType.Finger &&
                     _biometricService.GetLocalAuthTypeBiometrics() != LocalAuthType.TouchId)
            {
                biometricsAvailableOnDevice = false;
            }

            return biometricsAvailableOnDevice;
        }

        /// <summary>
        /// Returns NotActive when the factor is absent. Factors tied to another app instance are
        /// skipped when both ids are set, and when several entries match, the last one wins. On iOS
        /// the face variants are read from the Face entry.
        /// </summary>
        private StatusType GetAuthenticationFactorStatus(Transaction transaction, AuthenticationFactorType authenticationFactorType)
        {
            var statusType = StatusType.NotActive;
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                if (authenticationFactorType == AuthenticationFactorType.FaceDevice || authenticationFactorType == AuthenticationFactorType.FaceServer)
                {
                    authenticationFactorType = AuthenticationFactorType.Face;
                }
            }

            if (transaction?.AuthenticationFactors != null)
            {
                foreach (var authenticationFactor in transaction.AuthenticationFactors)
                {
                    if (!string.IsNullOrEmpty(transaction.AppInstanceId)
                        && !string.IsNullOrEmpty(authenticationFactor?.AppInstanceId)
                        && !authenticationFactor.AppInstanceId.Equals(transaction.AppInstanceId))
                    {
                        continue;
                    }
                    if (authenticationFactor != null && authenticationFactor.AuthenticationFactorType == authenticationFactorType)
                    {
                        statusType = authenticationFactor.StatusType;
                    }
                }
            }
            return statusType;
        }

        /// <summary>
        /// Pending, Disabled, Expired, TemporarilyDisabled and Lost count as registered but not
        /// usable. NotActive, Active and PinLocked are outside this set.
        /// </summary>
        private bool IsBiometricAFRegisteredAndNotValid(Transaction transaction, AuthenticationFactorType authenticationFactorType)
        {
            var statusType = GetAuthenticationFactorStatus(transaction, authenticationFactorType);
            return statusType is StatusType.Pending or StatusType.Disabled || statusType is StatusType.Expired or StatusType.TemporarilyDisabled or StatusType.Lost;
        }

        /// <summary>
        /// Face, FaceDevice and FaceServer count as biometric. Fingerprint flows also land on Face,
        /// through ToIdemiaAuthenticationFactorType.
        /// </summary>
        private bool IsAFOfBiometricType(AuthenticationFactor authenticationFactor)
        {
            if (authenticationFactor == null)
            {
                return false;
            }
            return authenticationFactor.AuthenticationFactorType == AuthenticationFactorType.Face || authenticationFactor.AuthenticationFactorType == AuthenticationFactorType.FaceDevice || authenticationFactor.AuthenticationFactorType == AuthenticationFactorType.FaceServer;
        }

        /// <summary>
        /// Checks a freshly retrieved update transaction for a biometric factor of this app
        /// instance that is Active or PinLocked, then cancels that update transaction. A missing
        /// transaction or factor list returns false without cancelling anything.
        /// </summary>
        public async Task<bool> HasBiometricsRegisteredAndValidAsync(CancellationToken cancellationToken)
        {
            var hasBiometrics = false;
            try
            {
                // ConfigureAwait(true) keeps this method's continuations on the captured context,
                // unlike the rest of the class.
                var transaction = await RetrieveIdemiaUpdateTransactionAsync(cancellationToken).ConfigureAwait(true);
                if (transaction?.AuthenticationFactors == null)
                {
                    return false;
                }
                foreach (var af in transaction.AuthenticationFactors)
                {
                    if (af == null || (!string.IsNullOrEmpty(transaction.AppInstanceId) && !string.IsNullOrEmpty(af?.AppInstanceId) && !af.AppInstanceId.Equals(transaction.AppInstanceId)))
                    {
                        continue;
                    }
                    if (!IsAFOfBiometricType(af))
                    {
                        continue;
                    }
                    var statusType = af?.StatusType;
                    if (statusType != StatusType.Active && statusType != StatusType.PinLocked)
                    {
                        continue;
                    }
                    hasBiometrics = true;
                    break;
                }
                // The cancel runs only on the success path; an exception from the scan or from the
                // cancel goes to the handlers below.
                await PrivomexTerminal.CancelTransactionAsync(transaction).ConfigureAwait(true);
            }
            catch (CalmeZoException ex)
            {
                await HandleAuthenticationErrorAsync(ex, cancellationToken).ConfigureAwait(true);
                throw;
            }
            catch (Exception exception) when (!(exception is ScaException))
            {
                throw new ScaException(ScaErrorType.Unknown, exception);
            }

            return hasBiometrics;
        }

        /// <summary>
        /// Wraps the update transaction with the requested wrapper type and publishes it. A missing
        /// keyring or URI, or an invalid app instance, turns into UpdateTransactionUnavailable.
        /// </summary>
        public async Task<AuthenticationTransactionBase> RetrieveUpdateTransactionAsync(AuthenticationTransactionType transactionType, CancellationToken cancellationToken)
        {
            try
            {
                var transaction = await RetrieveIdemiaUpdateTransactionAsync(cancellationToken).ConfigureAwait(false);
                if (transaction == null)
                {
                    throw new ScaException(ScaErrorType.UpdateTransactionUnavailable);
                }
                var baseTransaction = new IdemiaAuthenticationTransaction(transaction, _jsonSerializer, transactionType);
                _scaTransactionService.UpdateTransaction(baseTransaction);
                return baseTransaction;
            }
            catch (CalmeZoException cacalmeZoException)
            {
                await HandleAuthenticationErrorAsync(cacalmeZoException, cancellationToken).ConfigureAwait(false);
            }
            return null;
        }

        /// <summary>
        /// Returns null without an SDK retrieval when the keyring id or URI is missing, and wipes
        /// the stored session when the app instance check fails. A null from the SDK despite valid
        /// inputs is reported as InvalidOnboardData with isUpgrade set.
        /// </summary>
        private async Task<Transaction> RetrieveIdemiaUpdateTransactionAsync(CancellationToken cancellationToken)
        {
            var keyringId = await GetKeyringIdAsync(cancellationToken).ConfigureAwait(false);
            var customUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);
            if (string.IsNullOrWhiteSpace(keyringId))
            {
                return null;
            }
            if (customUri == null)
            {
                return null;
            }
            if (!IsAppInstanceValid(customUri))
            {
                await InvalidateAppSessionAsync(cancellationToken).ConfigureAwait(false);
                return null;
            }
            var transaction = await PrivomexTerminal.RetrieveUpdateTransactionAsync(keyringId, customUri).ConfigureAwait(false);
            if (transaction == null)
            {
                throw new ScaException(ScaErrorType.InvalidOnboardData, isUpgrade: true);
            }
            return transaction;
        }

        /// <summary>
        /// Only registration or update transactions can take a PIN registration. The availability
        /// check applies only to Default wrappers, and both checks throw before any async work
        /// starts.
        /// </summary>
        public Task<ScaAuthenticationResult> RegisterPinAuthenticationFactorAsync(AuthenticationTransactionBase transaction, ScaAuthenticationFactorType scaAuthenticationFactorType, string pin, CancellationToken cancellationToken)
        {
            var idemiaTransaction = GetIdemiaTransactionFromBaseTransaction(transaction);
            if (!(idemiaTransaction.Transaction is RegistrationTransaction) && !(idemiaTransaction.Transaction is UpdateTransaction))
            {
                throw new ArgumentException("Transaction");
            }
            ThrowIfAuthenticationFactorUnavailable(transaction, scaAuthenticationFactorType);

            return InternalRegisterPinAuthenticationFactorAsync(transaction, idemiaTransaction, scaAuthenticationFactorType, pin, cancellationToken);
        }

        /// <summary>
        /// Registers the PIN, or validates it remotely for a roaming keyring, then finishes
        /// registration, proves the PIN against a fresh challenge, and returns that challenge's
        /// interactive result. For a new registration the PIN is then validated again against the
        /// update transaction, which is published at the end.
        /// </summary>
        private async Task<ScaAuthenticationResult> InternalRegisterPinAuthenticationFactorAsync(AuthenticationTransactionBase transaction, IdemiaAuthenticationTransaction idemiaTransaction, ScaAuthenticationFactorType scaAuthenticationFactorType, string pin, CancellationToken cancellationToken)
        {
            var isRoamingAccount = false;
            if (idemiaTransaction.Transaction is RegistrationTransaction registrationTransaction)
            {
                isRoamingAccount = registrationTransaction.IsRoamingKeyring;
            }
            var authenticationFactorType = ToIdemiaAuthenticationFactorType(scaAuthenticationFactorType);
            var result = new ScaAuthenticationResult { ResultCode = ScaAuthenticationResultCode.InvalidResult, RequestId = idemiaTransaction.IdentifierId };
            try
            {
                // A roaming keyring already holds the PIN, so the PIN is validated in
                // TransactionRemoteCaller mode instead of being registered.
                if (isRoamingAccount)
                {
                    await PrivomexTerminal.ValidateAuthenticationFactorAsync(idemiaTransaction.Transaction, pin, authenticationFactorType, AuthenticationMode.TransactionRemoteCaller).ConfigureAwait(false);
                }
                else
                {
                    await RegisterAuthenticationFactorAsync(idemiaTransaction.Transaction, authenticationFactorType, pin, cancellationToken).ConfigureAwait(false);
                }

                await FinishRegistrationAsync(transaction, cancellationToken).ConfigureAwait(false);
                // After finishing an update, the device is onboarded again before the challenge;
                // ScaOnboardAsync publishes its registration transaction, but this method does not
                // keep it.
                if (idemiaTransaction.Transaction is UpdateTransaction)
                {
                    await ScaOnboardAsync(cancellationToken).ConfigureAwait(false);
                }

                // ChallengeAsync hands the challenge transaction to the transaction service, after
                // whatever was published earlier in this flow.
                var challengeTransaction = await ChallengeAsync(cancellationToken).ConfigureAwait(false);
                await InternalValidateIdemiaPinAuthenticationFactorAsync(pin, challengeTransaction, cancellationToken).ConfigureAwait(false);
                result = await GetAuthenticationResultAsync(challengeTransaction, cancellationToken).ConfigureAwait(false);

                if (idemiaTransaction.Transaction is UpdateTransaction)
                {
                    return result;
                }

                // Passing withChallengeCall as false makes the nested call return right after
                // validating, without another challenge. Its result is discarded, and the
                // challenge result from above is what gets returned.
                var updateTransaction = await RetrieveUpdateTransactionAsync(AuthenticationTransactionType.Update, cancellationToken).ConfigureAwait(false);
                await InternalValidatePinAuthenticationFactorAsync(updateTransaction, GetIdemiaTransactionFromBaseTransaction(updateTransaction), authenticationFactorType, pin, false, cancellationToken).ConfigureAwait(false);

                if (updateTransaction != null)
                {
                    _scaTransactionService.UpdateTransaction(updateTransaction);
                }
            }
            catch (CalmeZoException ex)
            {
                await HandleAuthenticationErrorAsync(ex, idemiaTransaction.Transaction, authenticationFactorType, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception exc) when (!(exc is ScaException))
            {
                throw new ScaException(ScaErrorType.Unknown, exc);
            }
            return result;
        }

        public Task RegisterBiometricAuthenticationFactorAsync(AuthenticationTransactionBase transaction, ScaAuthenticationFactorType scaAuthenticationFactorType, CancellationToken cancellationToken)
        {
            var idemiaTransaction = GuardIdemiaTransactionFromAuthenticationTransactionBase(transaction);
            // Availability is checked and the factor type mapped before the async work starts, so
            // argument errors surface synchronously to the caller.
            ThrowIfAuthenticationFactorUnavailable(transaction, scaAuthenticationFactorType);
            var authenticationFactorType = ToIdemiaAuthenticationFactorType(scaAuthenticationFactorType);
            return InternalRegisterBiometricAuthenticationFactorAsync(transaction, idemiaTransaction, scaAuthenticationFactorType, authenticationFactorType, cancellationToken);
        }

        /// <summary>
        /// A factor that is registered but not usable, other than Disabled, is re-enabled instead
        /// of registered again. Example: TemporarilyDisabled goes to
        /// EnableAuthenticationFactorAsync, while Disabled, NotActive or Active go to a fresh
        /// registration.
        /// </summary>
        private async Task InternalRegisterBiometricAuthenticationFactorAsync(AuthenticationTransactionBase transaction, IdemiaAuthenticationTransaction idemiaTransaction, ScaAuthenticationFactorType scaAuthenticationFactorType, AuthenticationFactorType authenticationFactorType, CancellationToken cancellationToken)
        {
            try
            {
                var biometricBlocked = IsBiometricAfRegisteredAndBlocked(idemiaTransaction.Transaction, authenticationFactorType);
                if (IsBiometricAFRegisteredAndNotValid(idemiaTransaction.Transaction, authenticationFactorType) && !biometricBlocked)
                {
                    await EnableAuthenticationFactorAsync(transaction, scaAuthenticationFactorType, cancellationToken).ConfigureAwait(false);
                    return;
                }
                await RegisterAuthenticationFactorAsync(idemiaTransaction.Transaction, authenticationFactorType, null, cancellationToken).ConfigureAwait(false);
            }
            catch (CalmeZoException ex)
            {
                await HandleAuthenticationErrorAsync(ex, idemiaTransaction.Transaction, authenticationFactorType, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception exc) when (!(exc is ScaException))
            {
                throw new ScaException(ScaErrorType.Unknown, exc);
            }
        }

        /// <summary>
        /// On iOS both face variants register the Face factor. The transaction must list the factor
        /// or AuthenticationFactorUnavailable is thrown; both checks run synchronously, before the
        /// SDK is called.
        /// </summary>
        private Task RegisterAuthenticationFactorAsync(Transaction transaction, AuthenticationFactorType authenticationFactorType, string pin, CancellationToken cancellationToken)
        {
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                if (authenticationFactorType == AuthenticationFactorType.FaceDevice || authenticationFactorType == AuthenticationFactorType.FaceServer)
                {
                    authenticationFactorType = AuthenticationFactorType.Face;
                }
            }
            if (transaction == null)
            {
                throw new ArgumentNullException(nameof(transaction));
            }
            var factor = transaction.AuthenticationFactorForType(authenticationFactorType);
            if (factor == null)
            {
                throw new ScaException(ScaErrorType.AuthenticationFactorUnavailable);
            }
            return InternalRegisterAuthenticationFactorAsync(transaction, authenticationFactorType, pin, cancellationToken);
        }

        /// <summary>
        /// SDK failures go through the factor-aware handler, which throws a mapped error; any other
        /// exception becomes Unknown.
        /// </summary>
        private async Task InternalRegisterAuthenticationFactorAsync(Transaction transaction, AuthenticationFactorType authenticationFactorType, string pin, CancellationToken cancellationToken)
        {
            try
            {
                await PrivomexTerminal.RegisterAuthenticationFactorAsync(transaction, pin, authenticationFactorType).ConfigureAwait(false);
            }
            catch (CalmeZoException ex)
            {
                await HandleAuthenticationErrorAsync(ex, transaction, authenticationFactorType, cancellationToken).ConfigureAwait(false);
                throw;
            }
            catch (Exception e)
            {
                throw new ScaException(ScaErrorType.Unknown, e);
            }
        }

        /// <summary>
        /// The roaming flag comes from a RoamingTransaction or from a registration with a roaming
        /// keyring. It is also passed as withChallengeCall, so only roaming validations go on to a
        /// fresh challenge.
        /// </summary>
        public Task<ScaAuthenticationResult> ValidatePinAuthenticationFactorAsync(AuthenticationTransactionBase transaction,
            ScaAuthenticationFactorType scaAuthenticationFactorType, string pin, CancellationToken cancellationToken)
        {
            var idemiaTransaction = GuardIdemiaTransactionFromAuthenticationTransactionBase(transaction);

            ThrowIfAuthenticationFactorUnavailable(transaction, scaAuthenticationFactorType);
            var authenticationFactorType = ToIdemiaAuthenticationFactorType(scaAuthenticationFactorType);
            var isRoaming = idemiaTransaction.Transaction is RoamingTransaction;
            if (idemiaTransaction.Transaction is RegistrationTransaction registrationTransaction)
            {
                isRoaming = registrationTransaction.IsRoamingKeyring;
            }
            return InternalValidatePinAuthenticationFactorAsync(transaction, idemiaTransaction, authenticationFactorType, pin, isRoaming, cancellationToken);
        }

        /// <summary>
        /// Validates the PIN on the given transaction, finishes registration for a Roaming wrapper,
        /// and validates the same PIN on the current update transaction if one exists.
        /// Authentication wrappers, and calls without withChallengeCall, return the given
        /// transaction's result; the rest challenge again and validate the PIN there.
        /// </summary>
        private async Task<ScaAuthenticationResult> InternalValidatePinAuthenticationFactorAsync(AuthenticationTransactionBase transaction, IdemiaAuthenticationTransaction idemiaTransaction, AuthenticationFactorType idemiaAuthenticationFactor, string pin, bool withChallengeCall, CancellationToken cancellationToken)
        {
            try
            {
                var isRoaming = idemiaTransaction.Transaction is RoamingTransaction;
                if (idemiaTransaction.Transaction is RegistrationTransaction registrationTransaction)
                {
                    isRoaming = registrationTransaction.IsRoamingKeyring;
                }
                // Remote-caller mode is used for roaming transactions and roaming keyrings;
                // everything else uses the default mode.
                await PrivomexTerminal.ValidateAuthenticationFactorAsync(idemiaTransaction.Transaction, pin, idemiaAuthenticationFactor, isRoaming ? AuthenticationMode.TransactionRemoteCaller : AuthenticationMode.Default).ConfigureAwait(false);
                cancellationToken.ThrowIfCancellationRequested();
                if (transaction.TransactionType == AuthenticationTransactionType.Roaming)
                {
                    await FinishRegistrationAsync(transaction, cancellationToken).ConfigureAwait(false);
                    cancellationToken.ThrowIfCancellationRequested();
                }
                // This lookup returns null when no keyring or URI is stored, and wipes the session
                // when the app instance is invalid; it can also throw InvalidOnboardData.
                var updateTransaction = await RetrieveIdemiaUpdateTransactionAsync(cancellationToken).ConfigureAwait(false);
                if (updateTransaction != null)
                {
                    await PrivomexTerminal.ValidateAuthenticationFactorAsync(updateTransaction, pin, idemiaAuthenticationFactor, isRoaming ? AuthenticationMode.TransactionRemoteCaller : AuthenticationMode.Default).ConfigureAwait(false);
                    cancellationToken.ThrowIfCancellationRequested();
                }
                if (transaction.TransactionType == AuthenticationTransactionType.Authentication || !withChallengeCall)
                {
                    return await GetAuthenticationResultAsync(transaction, cancellationToken).ConfigureAwait(false);
                }
                var challengeTransaction = await ChallengeAsync(cancellationToken).ConfigureAwait(false);
                await InternalValidateIdemiaPinAuthenticationFactorAsync(pin, challengeTransaction, cancellationToken).ConfigureAwait(false);
                if (updateTransaction != null)
                {
                    // The update transaction is published as Roaming for roaming flows, and
                    // otherwise with the caller's wrapper type.
                    _scaTransactionService.UpdateTransaction(new IdemiaAuthenticationTransaction(updateTransaction, _jsonSerializer, isRoaming ? AuthenticationTransactionType.Roaming : transaction.TransactionType));
                }
                return await GetAuthenticationResultAsync(challengeTransaction, cancellationToken).ConfigureAwait(false);
            }
            catch (CalmeZoException ex)
            {
                await HandleAuthenticationErrorAsync(ex, idemiaTransaction.Transaction, idemiaAuthenticationFactor, cancellationToken).ConfigureAwait(false);
                throw;
            }
            catch (Exception exception) when (!(exception is ScaException))
            {
                throw new ScaException(ScaErrorType.Unknown, exception);
            }
        }

        /// <summary>
        /// Always validates the Pin factor. The mode comes from the wrapper type, so a Roaming
        /// wrapper uses TransactionRemoteCaller.
        /// </summary>
        private Task InternalValidateIdemiaPinAuthenticationFactorAsync(string pin, AuthenticationTransactionBase transaction, CancellationToken cancellationToken)
        {
            if (transaction == null)
            {
                throw new ArgumentNullException(nameof(transaction));
            }

            var isRoaming = transaction.TransactionType == AuthenticationTransactionType.Roaming;
            var idemiaTransaction = GetIdemiaTransactionFromBaseTransaction(transaction);
            cancellationToken.ThrowIfCancellationRequested();
            return PrivomexTerminal.ValidateAuthenticationFactorAsync(idemiaTransaction.Transaction, pin, AuthenticationFactorType.Pin, isRoaming ? AuthenticationMode.TransactionRemoteCaller : AuthenticationMode.Default);
        }

        public Task<ScaAuthenticationResult> ValidateBiometricAuthenticationFactorAsync(AuthenticationTransactionBase transaction, ScaAuthenticationFactorType scaAuthenticationFactorType, BiometricResultBase data, CancellationToken cancellationToken)
        {
            var idemiaTransaction = GuardIdemiaTransactionFromAuthenticationTransactionBase(transaction);

            ThrowIfAuthenticationFactorUnavailable(transaction, scaAuthenticationFactorType);
            var authenticationFactorType = ToIdemiaAuthenticationFactorType(scaAuthenticationFactorType);
            // Face variants collapse to Face only on iOS; elsewhere FaceDevice and FaceServer are
            // passed to validation as given.
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                if (authenticationFactorType == AuthenticationFactorType.FaceDevice || authenticationFactorType == AuthenticationFactorType.FaceServer)
                {
                    authenticationFactorType = AuthenticationFactorType.Face;
                }
            }

            return InternalValidateBiometricAuthenticationFactorAsync(idemiaTransaction, authenticationFactorType, data, cancellationToken);
        }

        /// <summary>
        /// Unlike the PIN path, the last catch here has no filter. Any exception from the hook
        /// other than a CalmeZoException, a ScaException included, therefore becomes Unknown.
        /// </summary>
        private async Task<ScaAuthenticationResult> InternalValidateBiometricAuthenticationFactorAsync(IdemiaAuthenticationTransaction idemiaTransaction, AuthenticationFactorType idemiaAuthenticationFactor, BiometricResultBase data, CancellationToken cancellationToken)
        {
            try
            {
                await ValidatePlatformBiometricsAuthenticationFactorAsync(idemiaTransaction.Transaction, idemiaAuthenticationFactor, data, cancellationToken).ConfigureAwait(false);
                return await GetAuthenticationResultAsync(idemiaTransaction, cancellationToken).ConfigureAwait(false);
            }
            catch (CalmeZoException ex)
            {
                await HandleAuthenticationErrorAsync(ex, idemiaTransaction.Transaction, idemiaAuthenticationFactor, cancellationToken).ConfigureAwait(false);
                throw;
            }
            catch (Exception exception)
            {
                throw new ScaException(ScaErrorType.Unknown, exception);
            }
        }

        private Task<ScaAuthenticationResult> GetAuthenticationResultAsync(AuthenticationTransactionBase baseTransaction, CancellationToken cancellationToken)
        {
            var idemiaTransaction = GuardIdemiaTransactionFromAuthenticationTransactionBase(baseTransaction);
            return GetAuthenticationResultAsync(idemiaTransaction, cancellationToken);
        }

        /// <summary>
        /// Reads and then removes the per-user interactive flag, so only the first result after a
        /// challenge or onboarding sees it. A missing flag gives InteractiveStepNotRequired, "True"
        /// in any case gives InteractiveStepNeeded, and anything else gives
        /// InteractiveStepNotPossible.
        /// </summary>
        private async Task<ScaAuthenticationResult> GetAuthenticationResultAsync(IdemiaAuthenticationTransaction idemiaTransaction, CancellationToken cancellationToken)
        {
            var username = await _secureStorage.GetAsync("UserName").ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();
            var preferenceKey = string.Format("{0}_ScaInteractiveStepNeeded", username);
            var interactiveResponse = _preferences.Get(preferenceKey, null);
            _preferences.Remove(preferenceKey);
            var result = new ScaAuthenticationResult
            {
                ResultCode = ScaAuthenticationResultCode.InvalidResult,
                RequestId = idemiaTransaction.IdentifierId,
            };
            if (string.IsNullOrEmpty(interactiveResponse))
            {
                result.ResultCode = ScaAuthenticationResultCode.InteractiveStepNotRequired;
            }
            else if (interactiveResponse.ToLower().Equals("true"))
            {
                result.ResultCode = ScaAuthenticationResultCode.InteractiveStepNeeded;
            }
            else
            {
                result.ResultCode = ScaAuthenticationResultCode.InteractiveStepNotPossible;
            }
            return result;
        }

        /// <summary>
        /// The default ignores the biometric data and the token and asks the SDK to validate with
        /// no code in default mode. Subclasses may override it to use the data.
        /// </summary>
        protected virtual Task ValidatePlatformBiometricsAuthenticationFactorAsync(Transaction transaction, AuthenticationFactorType authenticationFactorType, BiometricResultBase data, CancellationToken cancellationToken)
        {
            return PrivomexTerminal.ValidateAuthenticationFactorAsync(transaction, null, authenticationFactorType, AuthenticationMode.Default);
        }

        public Task RemoveAuthenticationFactorAsync(AuthenticationTransactionBase transaction, ScaAuthenticationFactorType scaAuthenticationFactorType, CancellationToken cancellationToken)
        {
            // Removal marks the factor Lost rather than deleting it, and a later biometric
            // registration of a Lost factor re-enables it.
            return UpdateAuthenticationFactorStatusAsync(transaction, scaAuthenticationFactorType, StatusType.Lost, cancellationToken);
        }

        private Task EnableAuthenticationFactorAsync(AuthenticationTransactionBase transaction, ScaAuthenticationFactorType scaAuthenticationFactorType, CancellationToken cancellationToken)
        {
            return UpdateAuthenticationFactorStatusAsync(transaction, scaAuthenticationFactorType, StatusType.Active, cancellationToken);
        }

        /// <summary>
        /// Shared by enable and remove. It checks availability for Default wrappers, maps face
        /// variants to Face on iOS, and sends the new status to the SDK.
        /// </summary>
        private async Task UpdateAuthenticationFactorStatusAsync(AuthenticationTransactionBase transaction, ScaAuthenticationFactorType scaAuthenticationFactorType, StatusType statusType, CancellationToken cancellationToken)
        {
            var idemiaTransaction = GetIdemiaTransactionFromBaseTransaction(transaction);
            ThrowIfAuthenticationFactorUnavailable(transaction, scaAuthenticationFactorType);
            var idemiaAuthenticationFactor = ToIdemiaAuthenticationFactorType(scaAuthenticationFactorType);
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                if (idemiaAuthenticationFactor == AuthenticationFactorType.FaceDevice || idemiaAuthenticationFactor == AuthenticationFactorType.FaceServer)
                {
                    idemiaAuthenticationFactor = AuthenticationFactorType.Face;
                }
            }
            try
            {
                await PrivomexTerminal.UpdateAuthenticatorFactorStatusAsync(idemiaTransaction.Transaction, idemiaAuthenticationFactor, statusType).ConfigureAwait(false);
            }
            catch (CalmeZoException ex)
            {
                await HandleAuthenticationErrorAsync(ex, idemiaTransaction.Transaction, idemiaAuthenticationFactor, cancellationToken).ConfigureAwait(false);
                throw;
            }
            catch (Exception exception)
            {
                throw new ScaException(ScaErrorType.Unknown, exception);
            }
        }

        private IdemiaAuthenticationTransaction GetIdemiaTransactionFromBaseTransaction(AuthenticationTransactionBase transaction)
        {
            return GuardIdemiaTransactionFromAuthenticationTransactionBase(transaction);
        }

        public async Task RejectTransactionAsync(AuthenticationTransactionBase transaction, CancellationToken cancellationToken)
        {
            // Cancels the wrapped SDK transaction. SDK errors go through the handler, which may
            // clear the stored session before throwing.
            var idemiaTransaction = GetIdemiaTransactionFromBaseTransaction(transaction);
            try
            {
                await PrivomexTerminal.CancelTransactionAsync(idemiaTransaction.Transaction).ConfigureAwait(false);
            }
            catch (CalmeZoException ex)
            {
                await HandleAuthenticationErrorAsync(ex, cancellationToken).ConfigureAwait(false);
                throw;
            }
            catch (Exception exception)
            {
                throw new ScaException(ScaErrorType.Unknown, exception);
            }
        }

        private void ThrowIfAuthenticationFactorUnavailable(AuthenticationTransactionBase transaction, ScaAuthenticationFactorType scaAuthenticationFactorType)
        {
            // Only Default wrappers are checked; registration, update, roaming and every other
            // wrapper type skip the check entirely.
            if (transaction.TransactionType != AuthenticationTransactionType.Default)
            {
                return;
            }
            if (!HasAuthenticationFactor(transaction, scaAuthenticationFactorType))
            {
                throw new ScaException(ScaErrorType.AuthenticationFactorUnavailable, isUpgrade: false);
            }
        }

        /// <summary>
        /// Returns null for an empty id. With no valid stored URI it throws
        /// InvalidSessionForTransaction, which the last filter lets through unchanged. The lookup
        /// always asks for an Authentication transaction.
        /// </summary>
        private async Task<Transaction> GetExistingTransactionAsync(string transactionId, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(transactionId))
            {
                return null;
            }
            try
            {
                var customUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);
                if (customUri == null)
                {
                    throw new ScaException(ScaErrorType.InvalidSessionForTransaction);
                }
                return await PrivomexTerminal.RetrieveExistingTransactionAsync(transactionId, TransactionType.Authentication, customUri).ConfigureAwait(false);
            }
            catch (CalmeZoException ex)
            {
                await HandleAuthenticationErrorAsync(ex, cancellationToken).ConfigureAwait(false);
                throw;
            }
            catch (Exception exception) when (!(exception is ScaException))
            {
                throw new ScaException(ScaErrorType.Unknown, exception);
            }
        }

        /// <summary>
        /// Throws for an empty id, then searches the pending transactions for that id; no match, or
        /// no pending list, gives null.
        /// </summary>
        private Task<Transaction> GetIdemiaPendingTransactionAsync(string transactionId, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(transactionId))
            {
                throw new ArgumentNullException(nameof(transactionId));
            }

            return InternalGetIdemiaPendingTransactionAsync(transactionId, cancellationToken);
        }

        private async Task<Transaction> InternalGetIdemiaPendingTransactionAsync(string transactionId, CancellationToken cancellationToken)
        {
            var pendingTransactions = await GetIdemiaPendingTransactionsAsync(cancellationToken).ConfigureAwait(false);
            if (pendingTransactions == null || pendingTransactions.Count == 0)
            {
                return null;
            }
            foreach (var t in pendingTransactions)
            {
                // The first pending transaction whose Identifier equals the id wins; null entries
                // never match.
                if (transactionId.Equals(t?.Identifier))
                {
                    return t;
                }
            }
            return null;
        }

        /// <summary>
        /// Accepts only a wrapper whose inner SDK transaction is set. A null argument fails the
        /// type test and gets ArgumentException, not ArgumentNullException.
        /// </summary>
        private IdemiaAuthenticationTransaction GuardIdemiaTransactionFromAuthenticationTransactionBase(AuthenticationTransactionBase transaction)
        {
            var idemiaTransaction = transaction as IdemiaAuthenticationTransaction;
            if (!(transaction is IdemiaAuthenticationTransaction))
            {
                throw new ArgumentException("Transaction is not of the correct type Transaction", nameof(transaction));
            }
            if (idemiaTransaction.Transaction == null)
            {
                throw new ArgumentNullException(nameof(transaction), "Transaction can not be null Transaction");
            }
            return idemiaTransaction;
        }

        /// <summary>
        /// Validates the code as the PUK factor in RemoteCaller mode and returns true on success.
        /// SDK and other failures are caught in the inner method and reported as false.
        /// </summary>
        public async Task<bool> IsValidationCodeMatchingAsync(AuthenticationTransactionBase transaction, string code, CancellationToken cancellationToken)
        {
            var idemiaTransaction = GuardIdemiaTransactionFromAuthenticationTransactionBase(transaction);
            try
            {
                return await ValidatePukAuthenticationFactorAsync(idemiaTransaction?.Transaction, code, cancellationToken).ConfigureAwait(false);
            }
            catch (CalmeZoException ex)
            {
                await HandleAuthenticationErrorAsync(ex, cancellationToken).ConfigureAwait(false);
                throw;
            }
            catch (Exception exception)
            {
                throw new ScaException(ScaErrorType.Unknown, exception);
            }
        }

        private Task<bool> ValidatePukAuthenticationFactorAsync(Transaction transaction, string code, CancellationToken cancellationToken)
        {
            if (transaction == null)
            {
                throw new ArgumentNullException(nameof(transaction));
            }
            return InternalValidatePukAuthenticationFactorAsync(transaction, code, cancellationToken);
        }

        private async Task<bool> InternalValidatePukAuthenticationFactorAsync(Transaction transaction, string code, CancellationToken cancellationToken)
        {
            try
            {
                await PrivomexTerminal.ValidatePukAuthenticationFactorAsync(transaction, code, AuthenticationFactorType.Puk,
                    AuthenticationMode.RemoteCaller).ConfigureAwait(false);
                cancellationToken.ThrowIfCancellationRequested();
                return true;
            }
            catch (CalmeZoException cacalmeZoException)
            {
                // A keyring that is no longer active triggers onboarding again, but the answer is
                // still false. A ScaException from that onboarding reaches
                // IsValidationCodeMatchingAsync, whose unfiltered catch wraps it as Unknown.
                if (cacalmeZoException.Message?.Contains("Keyring is not active.") == true)
                {
                    await ScaOnboardAsync(cancellationToken).ConfigureAwait(false);
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns wrappers only for pending transactions whose SDK type matches the requested
        /// type, each with its platform description. No keyring or URI gives an empty list. When
        /// there are pending transactions, an unmapped type throws ArgumentException after the
        /// fetch.
        /// </summary>
        public async Task<IReadOnlyList<AuthenticationTransactionBase>> GetPendingTransactionsAsync(AuthenticationTransactionType transactionType, CancellationToken cancellationToken)
        {
            var transactionsBase = new List<AuthenticationTransactionBase>();
            IReadOnlyList<Transaction> pendingTransactions;
            try
            {
                pendingTransactions = await GetIdemiaPendingTransactionsAsync(cancellationToken).ConfigureAwait(false);
            }
            catch (CalmeZoException ex)
            {
                await HandleAuthenticationErrorAsync(ex, cancellationToken).ConfigureAwait(false);
                throw;
            }
            catch (Exception exception)
            {
                throw new ScaException(ScaErrorType.Unknown, exception);
            }
            if (pendingTransactions == null || pendingTransactions.Count == 0)
            {
                return transactionsBase;
            }
            var idemiaTransactionType = ToIdemiaTransactionType(transactionType);
            foreach (var transaction in pendingTransactions)
            {
                if (transaction.TransactionType == idemiaTransactionType)
                {
                    var scaTransaction = new IdemiaAuthenticationTransaction(transaction, _jsonSerializer, GetTransactionDescriptionPlatformSpecific(transaction));
                    transactionsBase.Add(scaTransaction);
                }
            }
            return transactionsBase;
        }

        private async Task<IReadOnlyList<Transaction>> GetIdemiaPendingTransactionsAsync(CancellationToken cancellationToken)
        {
            // Needs both a stored keyring id and a valid absolute URI; if either is missing, an
            // empty array is returned without contacting the SDK.
            var keyringId = await GetKeyringIdAsync(cancellationToken).ConfigureAwait(false);
            var customUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);
            if (string.IsNullOrEmpty(keyringId))
            {
                return Array.Empty<Transaction>();
            }
            if (customUri == null)
            {
                return Array.Empty<Transaction>();
            }
            return await PrivomexTerminal.RetrievePendingTransactionsAsync(keyringId, customUri).ConfigureAwait(false);
        }

        private async Task<bool> CheckAppInstanceAsync(CancellationToken cancellationToken)
        {
            // False when no valid URI is stored, so ChallengeAsync treats a keyring without a URI
            // as an invalid app instance.
            var customUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);
            return customUri != null && IsAppInstanceValid(customUri);
        }

        /// <summary>
        /// A null URI counts as valid. Any non-null result from PrivomexTerminal.CheckAppInstance,
        /// or an ArgumentNullException from it, marks the instance invalid.
        /// </summary>
        private bool IsAppInstanceValid(Uri uri)
        {
            if (uri == null)
            {
                return true;
            }
            try
            {
                var appInstance = PrivomexTerminal.CheckAppInstance(uri);
                if (appInstance != null)
                {
                    return false;
                }
            }
            catch (ArgumentNullException)
            {
                return false;
            }
            return true;
        }

        private async Task<string> GetKeyringIdAsync(CancellationToken cancellationToken)
        {
            var username = await _secureStorage.GetAsync("UserName").ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();
            // For user "u1" the key is "Sca_u1_KeyringId"; the stored value is returned as is, and
            // is null when nothing has been saved.
            var keyringKey = string.Format("Sca_{0}_KeyringId", username);
            return await _secureStorage.GetAsync(keyringKey);
        }

        private async Task<string> GetUrlAsync(CancellationToken cancellationToken)
        {
            var username = await _secureStorage.GetAsync("UserName").ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();
            var uriKey = string.Format("Sca_{0}_UriId", username);
            return await _secureStorage.GetAsync(uriKey);
        }

        /// <summary>
        /// Only well-formed absolute URIs are returned. A blank or relative stored value gives
        /// null, which callers treat as having no session.
        /// </summary>
        private async Task<Uri> GetUriAsync(CancellationToken cancellationToken)
        {
            var scaUrl = await GetUrlAsync(cancellationToken).ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();
            if (string.IsNullOrWhiteSpace(scaUrl))
            {
                return null;
            }
            return Uri.IsWellFormedUriString(scaUrl, UriKind.Absolute) ? new Uri(scaUrl, UriKind.Absolute) : null;
        }

        /// <summary>
        /// Clears the keyring id, URI and interactive flag for the current user. The user name, the
        /// notification tokens and the registered-users list are left in place.
        /// </summary>
        private async Task InvalidateAppSessionAsync(CancellationToken cancellationToken)
        {
            var username = await _secureStorage.GetAsync("UserName").ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();
            var keyringKey = string.Format("Sca_{0}_KeyringId", username);
            var uriKey = string.Format("Sca_{0}_UriId", username);
            var preferenceKey = string.Format("{0}_ScaInteractiveStepNeeded", username);
            _secureStorage.Remove(keyringKey);
            _secureStorage.Remove(uriKey);
            _preferences.Remove(preferenceKey);
        }

        /// <summary>
        /// PIN errors on an update transaction whose message contains "Unknown exception." re-run
        /// onboarding as a session activation and then report OnboardingError. Everything else goes
        /// to the general handler, along with the transaction's factor for attempt counts.
        /// </summary>
        private async Task HandleAuthenticationErrorAsync(CalmeZoException ex, Transaction transaction, AuthenticationFactorType authenticationFactorType, CancellationToken cancellationToken)
        {
            if (transaction is UpdateTransaction && authenticationFactorType == AuthenticationFactorType.Pin && ex.Message != null && ex.Message.Contains("Unknown exception."))
            {
                await ScaOnboardAsync(true, cancellationToken).ConfigureAwait(false);
                throw new ScaException(ScaErrorType.OnboardingError, ex);
            }
            await HandleAuthenticationErrorAsync(ex, cancellationToken, transaction?.AuthenticationFactorForType(authenticationFactorType)).ConfigureAwait(false);
        }

        /// <summary>
        /// Each branch below ends in an exception, thrown directly or from the returned task, so
        /// callers' catch blocks always propagate a mapped error. Message checks come first:
        /// app-instance messages wipe the session and give InvalidToken, the instance limit gives
        /// AppInstanceLimit, and the registration message gives DeviceRegistrationInternalError.
        /// The error code is mapped next; unmatched codes check the READ_PHONE_STATE message and
        /// otherwise become Unknown.
        /// </summary>
        private Task HandleAuthenticationErrorAsync(CalmeZoException ex, CancellationToken cancellationToken, AuthenticationFactor authenticationFactor = null)
        {
            if (ex == null)
            {
                throw new ArgumentNullException(nameof(ex));
            }

            if (ex.Message?.Contains("The AppInstance not suitable for this operation") == true
                || ex.Message?.Contains("The AppInstance session can not be found or is expired") == true
                || ex.Message?.Contains("App instance can not be found.") == true)
            {
                return InternalHandleAppInstanceInvalidatedAsync(ex, cancellationToken);
            }

            if (ex.Message?.Contains("max appInstance limit reached") == true)
            {
                throw new ScaException(ScaErrorType.AppInstanceLimit);
            }

            if (ex.Message?.Contains("Internal error processing the device registration request") == true)
            {
                throw new ScaException(ScaErrorType.DeviceRegistrationInternalError, ex);
            }

            switch (ex.ErrorCode)
            {
                case ErrorCode.AuthenticationFailed:
                case ErrorCode.BlockingCodeInvalid:
                case ErrorCode.InvalidAuthenticationCodeEntered:
                case ErrorCode.CredentialBlocked:
                    // Wrong credentials. Zero remaining attempts means DeviceBlocked for a PIN or
                    // FingerCancelled otherwise; any other count gives
                    // WrongAuthenticationCodeEntered. HandleInvalidCredentials always throws.
                    HandleInvalidCredentials(ex, authenticationFactor);
                    return Task.CompletedTask;

                case ErrorCode.NoError:
                    throw new ScaException(ScaErrorType.OnboardingError, ex);

                case ErrorCode.CommunicationError:
                case ErrorCode.NetworkProblem:
                case ErrorCode.SecureChannelProblem:
                    // With no network access the failure becomes a non-transient ServiceException;
                    // with network access it is reported as an onboarding error.
                    Exception exception = !_connectivityService.IsNetworkAccessAvailable() ?
                        new ServiceException(ServiceErrorKind.NonTransient, ex)
                        : new ScaException(ScaErrorType.OnboardingError, ex);
                    throw exception;
                case ErrorCode.AuthCodeBlocked:
                case ErrorCode.CredentialsCanceled:
                    // A missing factor is not a PIN, so it is reported as FingerCancelled.
                    throw authenticationFactor?.AuthenticationFactorType == AuthenticationFactorType.Pin ? new ScaException(ScaErrorType.DeviceBlocked, ex) : new ScaException(ScaErrorType.FingerCancelled, ex);
                case ErrorCode.LockedAuthenticationAttemptsNumber:
                case ErrorCode.LockedAuthenticationCodeAttemptsNumber:
                    // Carries the factor's remaining attempts and lock end; without a factor these
                    // are 0 and DateTime.MinValue.
                    throw new ScaException(
                        ScaErrorType.TokenBlocked,
                        authenticationFactor?.RemainingAuthenticationAttempts ?? 0,
                        authenticationFactor?.LockedUntil ?? DateTime.MinValue,
                        ex);
                case ErrorCode.KeyringCredentialsNotRegistered:
                case ErrorCode.KeyringDestroyed:
                case ErrorCode.KeyringNotActive:
                    throw new ScaException(ScaErrorType.KeyringInvalid, ex);
                case ErrorCode.PinChangeRequired:
                    throw new ScaException(ScaErrorType.PinChangeRequired, ex);
                case ErrorCode.KeyringDeviceBlocked:
                    throw new ScaException(ScaErrorType.InvalidOnboardData, ex);
                case ErrorCode.InvalidSignature:
                    throw new ScaException(ScaErrorType.InvalidSignature, ex);
                case ErrorCode.DecryptionError:
                case ErrorCode.InvalidConfiguration:
                case ErrorCode.InvalidParameter:
                case ErrorCode.InvalidState:
                case ErrorCode.InvalidAntiFraudData:
                case ErrorCode.AuthCodeCancelled:
                    // These codes wipe the stored session before InvalidToken is thrown.
                    return InternalHandleInvalidateExceptionAsync(ex, cancellationToken);
                case ErrorCode.InvalidUserSession:
                    // Re-runs ChallengeAsync, which may onboard or throw on its own, before
                    // InvalidAuthenticationSession is reported.
                    return InternalHandleInvalidSessionExceptionAsync(ex, cancellationToken);
            }

            if (ex.Message?.Contains("nor current process has android.permission.READ_PHONE_STATE") == true)
            {
                throw new ScaException(ScaErrorType.ReadPhoneStatePermissionNeeded, ex);
            }

            throw new ScaException(ScaErrorType.Unknown, ex);
        }

        /// <summary>
        /// Returns the first Face factor's remaining attempts, or 3 when the list or the Face
        /// factor is missing. Example: a Face factor with 2 attempts left makes
        /// BlockFingerprintAfAsync loop twice.
        /// </summary>
        private int GetRemainingAuthenticationAttemptsForAfType(Transaction transaction)
        {
            var remainingAuthenticationAttempts = RemainingAttempts;
            if (transaction == null || transaction.AuthenticationFactors == null)
            {
                return remainingAuthenticationAttempts;
            }
            foreach (var authenticationFactor in transaction.AuthenticationFactors)
            {
                if (authenticationFactor != null && AuthenticationFactorType.Face == authenticationFactor.AuthenticationFactorType)
                {
                    remainingAuthenticationAttempts = authenticationFactor.RemainingAuthenticationAttempts;
                    break;
                }
            }
            return remainingAuthenticationAttempts;
        }

        private void HandleInvalidCredentials(CalmeZoException ex, AuthenticationFactor authenticationFactor)
        {
            // A null factor skips this check, because null does not equal 0, and ends up as
            // WrongAuthenticationCodeEntered with 0 remaining.
            if (authenticationFactor?.RemainingAuthenticationAttempts == 0)
            {
                throw authenticationFactor.AuthenticationFactorType == AuthenticationFactorType.Pin ? new ScaException(ScaErrorType.DeviceBlocked, ex) : new ScaException(ScaErrorType.FingerCancelled, ex);
            }
            throw new ScaException(ScaErrorType.WrongAuthenticationCodeEntered, authenticationFactor?.RemainingAuthenticationAttempts ?? 0, ex);
        }

        private async Task InternalHandleAppInstanceInvalidatedAsync(CalmeZoException ex, CancellationToken cancellationToken)
        {
            await InvalidateAppSessionAsync(cancellationToken).ConfigureAwait(false);
            throw new ScaException(ScaErrorType.InvalidToken, ex);
        }

        private async Task InternalHandleInvalidateExceptionAsync(CalmeZoException ex, CancellationToken cancellationToken)
        {
            await InvalidateAppSessionAsync(cancellationToken).ConfigureAwait(false);
            // Cancellation is checked after the wipe, so a cancelled token surfaces as
            // OperationCanceledException instead of InvalidToken, with the session already
            // cleared.
            cancellationToken.ThrowIfCancellationRequested();
            throw new ScaException(ScaErrorType.InvalidToken, ex);
        }

        private async Task InternalHandleInvalidSessionExceptionAsync(CalmeZoException ex, CancellationToken cancellationToken)
        {
            await HandleInvalidRegistrationSessionAsync(cancellationToken).ConfigureAwait(false);
            // As above, a cancellation seen after the re-challenge replaces the
            // InvalidAuthenticationSession error.
            cancellationToken.ThrowIfCancellationRequested();
            throw new ScaException(ScaErrorType.InvalidAuthenticationSession, ex);
        }

        private Task HandleInvalidRegistrationSessionAsync(CancellationToken cancellationToken)
        {
            return ChallengeAsync(cancellationToken);
        }

        private static TransactionType ToIdemiaTransactionType(
            AuthenticationTransactionType transactionType)
        {
            // Maps each wrapper transaction type one-to-one onto the SDK type; any other value
            // throws ArgumentException.
            return transactionType switch
            {
                AuthenticationTransactionType.Registration => TransactionType.Registration,
                AuthenticationTransactionType.Authentication => TransactionType.Authentication,
                AuthenticationTransactionType.Signature => TransactionType.Signature,
                AuthenticationTransactionType.Update => TransactionType.Update,
                AuthenticationTransactionType.Delete => TransactionType.Delete,
                AuthenticationTransactionType.Roaming => TransactionType.Roaming,
                AuthenticationTransactionType.OfflineAuthentication => TransactionType.OfflineAuthentication,
                AuthenticationTransactionType.Default => TransactionType.Default,
                _ => throw new ArgumentException($"{transactionType} is not supported in Idemia."),
            };
        }

        private static AuthenticationFactorType ToIdemiaAuthenticationFactorType(
            ScaAuthenticationFactorType authenticationFactorType)
        {
            // Finger maps to the SDK's Face factor, so fingerprint flows read and write the Face
            // entry. Sensor maps to WatchProximity and PukSrp to Puk, and unlisted values throw
            // ArgumentOutOfRangeException.
            return authenticationFactorType switch
            {
                ScaAuthenticationFactorType.Finger => AuthenticationFactorType.Face,
                ScaAuthenticationFactorType.Unknown => AuthenticationFactorType.Unknown,
                ScaAuthenticationFactorType.PinSrp => AuthenticationFactorType.Pin,
                ScaAuthenticationFactorType.Otp => AuthenticationFactorType.Otp,
                ScaAuthenticationFactorType.FaceDevice => AuthenticationFactorType.FaceDevice,
                ScaAuthenticationFactorType.FaceServer => AuthenticationFactorType.FaceServer,
                ScaAuthenticationFactorType.Password => AuthenticationFactorType.Password,
                ScaAuthenticationFactorType.PukSrp => AuthenticationFactorType.Puk,
                ScaAuthenticationFactorType.Sensor => AuthenticationFactorType.WatchProximity,
                ScaAuthenticationFactorType.DeviceOnly => AuthenticationFactorType.DeviceOnly,
                _ => throw new ArgumentOutOfRangeException(nameof(authenticationFactorType), authenticationFactorType, null),
            };
        }
    }
}
