/*
 * Connects the app's payment module to the native wallet SDK bindings on Android. It configures
 * the mobile gateway (MG), starts the RENDAREN SDK, runs wallet secure enrollment and enrollment,
 * and then serves card operations: listing tokens, deleting, digitizing, replenishing and choosing
 * the default contactless card. Most SDK calls are callback based, so each method hands the SDK a
 * listener or async handler, awaits that object's task, and checks the cancellation token only
 * after the SDK has answered. InitSdkAsync configures MobileGatewayManager and starts
 * SDKController, whose state IsSdkInitialized and several card methods read. Other methods query
 * and change whether the app's NFC component is the device's default or foreground-preferred
 * payment service.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Nfc;
using Android.Nfc.CardEmulators;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Com.Dalmevik.Mfs.Mwsdk.Cdcvm;
using Com.Dalmevik.Mfs.Mwsdk.Dcm;
using Com.Dalmevik.Mfs.Mwsdk.Dcm.Broadcast;
using Com.Dalmevik.Mfs.Mwsdk.Dcm.Cdcvm;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Exception;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Notifications;
using Com.Dalmevik.Mfs.Mwsdk.Payment;
using Com.Dalmevik.Mfs.Mwsdk.Payment.Chverification;
using Com.Dalmevik.Mfs.Mwsdk.Payment.Engine;
using Com.Dalmevik.Mfs.Mwsdk.Payment.Sdkconfig;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig;
using Com.Dalmevik.Mfs.Mwsdk.Sdkconfig;
using Com.Dalmevik.Mfs.Mwsdk.Utils;
using Com.Dalmevik.Mfs.Mwsdk.Utils.Architecture;
using Com.Dalmevik.Mfs.Mwsdk.Utils.Async;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Core.Modules.Payment;
using DradaDor.Core.Services.Notification;
using DradaDor.Core.Services.Payment;
using DradaDor.Droid.Core.Notifications;
using DradaDor.Droid.Hardware;
using DradaDor.Droid.Services.Payment.EPay.Exceptions;
using DradaDor.Droid.Services.Payment.EPay.Handlers;
using DradaDor.Droid.Services.Payment.EPay.Listeners;
using DradaDor.Localization;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using DradaDor.Models.Payment;
using Plugin.CurrentActivity;
using Xamarin.Essentials;
using AndroidApplication = Android.App.Application;
using AndroidEnrollingBusinessService = Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IEnrollingBusinessService;

namespace DradaDor.Droid.Services.Payment.EPay
{
    /// <summary>
    /// Keeps no card data of its own, so card information is read from the SDK on each call. The
    /// only mutable field is the configuration-change receiver.
    /// </summary>
    public class ThalesSdkService : IThalesSdkService
    {
        /// <summary>
        /// Prefix passed with every diagnostic event. Some methods extend it with the method name,
        /// giving for example "Wallet - ThalesSdkService - EnrollAsync".
        /// </summary>
        private const string Tag = "Wallet - ThalesSdkService";

        /// <summary>
        /// The two timeouts and the retry pair below are used only by the MG connection builder in
        /// InitMgSdk, in whatever units that builder expects.
        /// </summary>
        private const int ConnectionTimeout = 20000;
        private const int ConnectionReadTimeout = 20000;
        /// <summary>
        /// One retry, with RetryInterval between attempts, configured through SetRetryParameters
        /// for MG network calls.
        /// </summary>
        private const int RetryCount = 1;
        private const int RetryInterval = 20000;

        /// <summary>
        /// Intent extra key and value that WipeSdkData puts on the DCMBroadcastService start intent
        /// to request a full wipe.
        /// </summary>
        private const string WipeSdkExtraOperation = "com.dalmevik.mfs.action.dcm.operation";
        private const string WipeSdkExtraOperationWipeAll = "com.dalmevik.mfs.action.dcm.wipeAll";

        private readonly IEventTracker _eventTracker;
        private readonly INativeNotificationService _nativeNotificationService;
        /// <summary>
        /// Action that the configuration-change receiver is filtered on when it is registered with
        /// the local broadcast manager.
        /// </summary>
        private const string ComDalmevikMfsActionMgConfigurationChanged = "com.dalmevik.mfs.action.MGConfigurationChanged";
        /// <summary>
        /// Null while no receiver is registered. Register and unregister test it first, so repeated
        /// calls of either are no-ops.
        /// </summary>
        private MGConfigurationChangeReceiver _mgConfigurationChangeReceiver;

        /// <summary>
        /// Payment service kind reported in the GeneralPaymentException thrown when terms retrieval
        /// fails with an unmapped gateway error.
        /// </summary>
        private static ContactLessPayment ServiceType => ContactLessPayment.VeltalixPay;

        public ThalesSdkService(IEventTracker eventTracker, INativeNotificationService nativeNotificationService)
        {
            _eventTracker = eventTracker;
            _nativeNotificationService = nativeNotificationService;
        }

        /// <summary>
        /// Looks up the card by tokenized id, asks the SDK to make it the contactless default, and
        /// closes the no-default-card notification once the SDK confirms. A missing card or a Java
        /// runtime failure during lookup becomes CardNotFound. Any other Java exception becomes
        /// NoDefaultCard with the cause attached.
        /// </summary>
        public async Task SetAsDefaultPaymentCardAsync(string tokenizedCardId, CancellationToken cancellationToken)
        {
            _eventTracker.Diagnostic(Tag, "Setting default card");

            IDigitalizedCard digitalizedCard;
            try
            {
                digitalizedCard = DigitalizedCardManager.GetDigitalizedCard(tokenizedCardId);

                if (digitalizedCard == null)
                {
                    throw new VeltalixPayWalletException(VeltalixPayWalletErrorReason.CardNotFound);
                }
            }
            catch (Java.Lang.RuntimeException rte)
            {
                _eventTracker.Error(rte);
                throw new VeltalixPayWalletException(VeltalixPayWalletErrorReason.CardNotFound);
            }
            catch (Java.Lang.Exception ex)
            {
                _eventTracker.Error(ex);
                throw new VeltalixPayWalletException(VeltalixPayWalletErrorReason.NoDefaultCard, ex);
            }

            // The using block keeps the handler alive until its task completes, then disposes it.
            using (ThalesGenericAbstractAsyncHandler asyncHandler = new ThalesGenericAbstractAsyncHandler(_eventTracker))
            {
                digitalizedCard.SetDefault(PaymentType.Contactless, asyncHandler);

                await asyncHandler.Task.ConfigureAwait(continueOnCapturedContext: false);
                // Cancellation is checked only after the SDK has answered. A cancelled call may
                // therefore already have changed the default card, and in that case the
                // notification below stays open.
                cancellationToken.ThrowIfCancellationRequested();

                _nativeNotificationService.CloseWalletNoDefaultCardNotification();
            }
        }

        /// <summary>
        /// Does nothing when no contactless default is set. The default is read first only to
        /// detect that case, because UnsetDefaultCard takes no card id.
        /// </summary>
        public async Task UnsetDefaultPaymentCardAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Diagnostic(Tag, "Unset default card");

            var defaultPaymentCardId = await GetDefaultPaymentCardTokenizedIdAsync(cancellationToken);

            if (string.IsNullOrEmpty(defaultPaymentCardId))
            {
                return;
            }

            using (ThalesGenericAbstractAsyncHandler asyncHandler = new ThalesGenericAbstractAsyncHandler(_eventTracker))
            {
                DigitalizedCardManager.UnsetDefaultCard(PaymentType.Contactless, asyncHandler);
                await asyncHandler.Task.ConfigureAwait(continueOnCapturedContext: false);
                cancellationToken.ThrowIfCancellationRequested();
            }
        }

        /// <summary>
        /// Validation runs in this non-async wrapper, so an uninitialized SDK or a missing gateway
        /// instance throws from the call itself rather than from the returned task. The deletion
        /// itself runs in DeletePaymentCardInternalAsync.
        /// </summary>
        public Task<DigitizationDeletionStatus> DeletePaymentCardAsync(string digitalCardId, CancellationToken cancellationToken)
        {
            _eventTracker.Diagnostic(Tag, "Deleting card");

            if (!IsSdkInitialized())
            {
                throw new EPaySdkException(EPaySdkErrorTypes.SdkNotInitialized);
            }

            if (MobileGatewayManager.Instance == null)
            {
                throw new ArgumentNullException(nameof(MobileGatewayManager));
            }

            return DeletePaymentCardInternalAsync(digitalCardId, cancellationToken);
        }

        /// <summary>
        /// Asks the gateway's card life-cycle manager to delete the digital card and awaits the
        /// listener's task. A gateway error with code UnknownDigitalCardId is translated to a
        /// wallet exception with the matching reason; other listener failures propagate unchanged.
        /// The only status returned is Deleted.
        /// </summary>
        public async Task<DigitizationDeletionStatus> DeletePaymentCardInternalAsync(string digitalCardId, CancellationToken cancellationToken)
        {
            using (ThalesCardLifecycleEventListener cardLiferCycleManagementListener = new ThalesCardLifecycleEventListener(_eventTracker))
            {
                MobileGatewayManager.Instance.CardLifeCycleManager.DeleteCard(digitalCardId, cardLiferCycleManagementListener);

                try
                {
                    await cardLiferCycleManagementListener.Task;
                }
                catch (ThalesMgException ex) when (ex.Error?.SDKErrorCode == MGErrorCode.UnknownDigitalCardId)
                {
                    throw new VeltalixPayWalletException(VeltalixPayWalletErrorReason.UnknownDigitalCardId);
                }

                // Cancellation is observed only after the deletion request has completed.
                cancellationToken.ThrowIfCancellationRequested();

                return DigitizationDeletionStatus.Deleted;
            }
        }

        /// <summary>
        /// Builds one TokenInformation per card id in the order the SDK lists them. For each id it
        /// awaits card details and then card state in turn, so every included card costs two
        /// sequential SDK round trips.
        /// </summary>
        public async Task<List<TokenInformation>> GetTokensListAsync(CancellationToken cancellationToken)
        {
            var tokenInformationList = new List<TokenInformation>();
            using (var asyncHandler = new ThalesGenericAbstractAsyncHandler(_eventTracker))
            {
                DigitalizedCardManager.GetAllCards(asyncHandler);

                Java.Lang.Object result;
                try
                {
                    // The handler reports an empty wallet as an EmptyCardList exception. That
                    // case, a null id array and an empty id array all return an empty list rather
                    // than an error.
                    result = await asyncHandler.Task.ConfigureAwait(continueOnCapturedContext: true);
                }
                catch (VeltalixPayWalletException ex) when (ex.Reason == VeltalixPayWalletErrorReason.EmptyCardList)
                {
                    return tokenInformationList;
                }

                cancellationToken.ThrowIfCancellationRequested();

                // The handler yields the ids as a Java object, and the explicit cast converts it
                // to a .NET string array.
                var cardIds = (string[])result;

                if (cardIds == null || cardIds.Length == 0)
                {
                    return tokenInformationList;
                }

                foreach (var cardId in cardIds)
                {
                    IDigitalizedCard digitalizedCard = DigitalizedCardManager.GetDigitalizedCard(cardId);
                    using (var cardDetailsHandler = new ThalesGenericAbstractAsyncHandler(_eventTracker))
                    {
                        digitalizedCard.GetCardDetails(cardDetailsHandler);

                        Java.Lang.Object cardDetailsResult = await cardDetailsHandler.Task.ConfigureAwait(continueOnCapturedContext: true);

                        // A card whose details are anything other than IDigitalizedCardDetails,
                        // null included, is left out of the result, and its state is never
                        // fetched.
                        if (!(cardDetailsResult is IDigitalizedCardDetails cardDetail))
                        {
                            continue;
                        }

                        using (var cardStatusHandler = new ThalesGenericAbstractAsyncHandler(_eventTracker))
                        {
                            digitalizedCard.GetCardState(cardStatusHandler);

                            Java.Lang.Object cardStatusResult = await cardStatusHandler.Task.ConfigureAwait(continueOnCapturedContext: true);
                            cancellationToken.ThrowIfCancellationRequested();

                            // A state result that is not IDigitalizedCardStatus maps to Suspended
                            // through GetPaymentCardStatus and to ReplenishNeeded false.
                            var cardStatus = cardStatusResult as IDigitalizedCardStatus;
                            var digitalCardStatus = GetPaymentCardStatus(cardStatus);
                            var replenishNeeded = cardStatus?.NeedsReplenishment() ?? false;

                            // The last four digits of the DPAN and the FPAN come from the card
                            // details. DigitizedCardId is looked up separately from the same id
                            // the loop iterates over.
                            tokenInformationList.Add(new TokenInformation()
                            {
                                DpanLastFour = cardDetail.LastFourDigitsOfDPAN,
                                FpanLastFour = cardDetail.LastFourDigits,
                                IssuerTokenId = cardDetail.TokenizedCardID,
                                DigitizedCardId = DigitalizedCardManager.GetDigitalCardId(cardId),
                                DigitalCardStatus = digitalCardStatus,
                                ReplenishNeeded = replenishNeeded
                            });
                        }
                    }
                }

                return tokenInformationList;
            }
        }

        /// <summary>
        /// Returns the tokenized id of the contactless default card as the handler reports it.
        /// UnsetDefaultPaymentCardAsync treats a null or empty value as no default set.
        /// </summary>
        public async Task<string> GetDefaultPaymentCardTokenizedIdAsync(CancellationToken cancellationToken)
        {
            using (var asyncHandler = new ThalesGenericAbstractAsyncHandler(_eventTracker))
            {
                DigitalizedCardManager.GetDefault(PaymentType.Contactless, asyncHandler);
                // With ConfigureAwait(false), code after this await may continue on a thread-pool
                // thread.
                return (string)await asyncHandler.Task.ConfigureAwait(continueOnCapturedContext: false);
            }
        }

        /// <summary>
        /// Uses string Equals, which is ordinal. A null tokenizedCardId gives false, and so does a
        /// missing default, because Equals(null) is false for any non-null string.
        /// </summary>
        public async Task<bool> IsDefaultPaymentCardAsync(string tokenizedCardId, CancellationToken cancellationToken)
        {
            _eventTracker.Diagnostic(Tag, "Checking default card");

            var defaultCard = await GetDefaultPaymentCardTokenizedIdAsync(cancellationToken);

            return tokenizedCardId?.Equals(defaultCard) ?? false;
        }

        /// <summary>
        /// A card with no digital card id is reported as Suspended without asking the SDK for its
        /// state. Otherwise the SDK state is mapped by GetPaymentCardStatus.
        /// </summary>
        public async Task<DigitalCardStatus> GetPaymentCardStatusAsync(string tokenizedCardId, CancellationToken cancellationToken)
        {
            _eventTracker.Diagnostic(Tag, "Retrieving card status");

            if (string.IsNullOrWhiteSpace(GetDigitalCardId(tokenizedCardId)))
            {
                return DigitalCardStatus.Suspended;
            }

            var digitalizedCard = DigitalizedCardManager.GetDigitalizedCard(tokenizedCardId);

            using (var asyncHandler = new ThalesGenericAbstractAsyncHandler(_eventTracker))
            {
                digitalizedCard.GetCardState(asyncHandler);

                Java.Lang.Object result = await asyncHandler.Task.ConfigureAwait(continueOnCapturedContext: false);
                cancellationToken.ThrowIfCancellationRequested();

                return GetPaymentCardStatus(result as IDigitalizedCardStatus);
            }
        }

        /// <summary>
        /// Maps the SDK state onto the app's status, recognising only two SDK states: Active stays
        /// Active, and the SDK's Suspended becomes Locked. Null and every other state give
        /// Suspended. For example, a card in a state that is neither Active nor Suspended is shown
        /// as Suspended, not Locked.
        /// </summary>
        private static DigitalCardStatus GetPaymentCardStatus(IDigitalizedCardStatus cardStatus)
        {
            var cardStatusToReturn = DigitalCardStatus.Suspended;

            if (cardStatus == null)
            {
                return cardStatusToReturn;
            }

            if (cardStatus.State == DigitalizedCardState.Active)
            {
                cardStatusToReturn = DigitalCardStatus.Active;
            }
            else if (cardStatus.State == DigitalizedCardState.Suspended)
            {
                cardStatusToReturn = DigitalCardStatus.Locked;
            }

            return cardStatusToReturn;
        }

        /// <summary>
        /// Blank input returns null without calling the SDK. The log records only whether an id was
        /// found, never the id itself.
        /// </summary>
        public string GetDigitalCardId(string tokenizedCardId)
        {
            _eventTracker.Diagnostic(Tag, "Retrieving DigitalCardId");

            if (string.IsNullOrWhiteSpace(tokenizedCardId))
            {
                _eventTracker.Diagnostic(Tag, "Invalid tokenizedCardId");
                return null;
            }

            var digitalCardId = DigitalizedCardManager.GetDigitalCardId(tokenizedCardId);

            _eventTracker.Diagnostic(Tag, $"DigitalCardId found : {!string.IsNullOrWhiteSpace(digitalCardId)}");

            return digitalCardId;
        }

        /// <summary>
        /// Starts the SDK authentication flow that precedes a contactless payment. The outcome goes
        /// to the IContactlessPaymentServiceListener from the container, not through the returned
        /// task, which is already complete. Because the method is not async, SdkNotInitialized is
        /// thrown directly from the call.
        /// </summary>
        public Task TriggerPaymentAsync(CancellationToken cancellationToken)
        {
            var isSdkInitialized = IsSdkInitialized();
            // The listener is resolved before the initialization check, so resolution happens even
            // when the method then throws.
            var contactlessPaymentServiceListener = Container.Current.Resolve<IContactlessPaymentServiceListener>();

            if (isSdkInitialized && PaymentBusinessManager.PaymentBusinessService != null)
            {
                PaymentBusinessManager.PaymentBusinessService.GetAuthenticationFlowPriorToPayment(
                    contactlessPaymentServiceListener,
                    PaymentType.Contactless);
            }
            else
            {
                throw new EPaySdkException(EPaySdkErrorTypes.SdkNotInitialized);
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Deactivates the payment business service when one exists and otherwise does nothing. The
        /// token is not consulted.
        /// </summary>
        public Task CancelPaymentAsync(CancellationToken cancellationToken)
        {
            PaymentBusinessManager.PaymentBusinessService?.Deactivate();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Checks card eligibility with the gateway using the encrypted pass data and returns the
        /// terms and conditions from the eligibility result. A listener completes the
        /// TaskCompletionSource with that result. Returns null, without calling the gateway, when
        /// the enrollment service is unavailable. Gateway errors are mapped to app exceptions
        /// below; other Java exceptions are logged and rethrown unchanged.
        /// </summary>
        public async Task<ITermsAndConditions> GetTermsAndConditionsAsync(string digitizationDataEncryptedPassData, CancellationToken cancellationToken)
        {
            _eventTracker.Diagnostic(Tag, "GetTermsAndConditionsAsync");
            _eventTracker.Click("EpayTermAndConditionGet");

            TaskCompletionSource<ThalesCardEligibilityResult> checkCardEligibilityCompletionSource = new TaskCompletionSource<ThalesCardEligibilityResult>();
            // The pass data string is handed to the SDK as its UTF-8 bytes.
            byte[] encryptedPassData = Encoding.UTF8.GetBytes(digitizationDataEncryptedPassData);

            IMGCardEnrollmentService cardEnrollmentService = MobileGatewayManager.Instance?.CardEnrollmentService;

            if (cardEnrollmentService == null)
            {
                _eventTracker.Diagnostic(Tag, "GetTermsAndConditionsAsync, Enrollment service is null.");
                return null;
            }

            _eventTracker.Diagnostic(Tag, $"GetTermsAndConditionsAsync, Check card eligibility begin.");
            // The language sent is the two-letter ISO code of the current UI culture, for example
            // "fr" for fr-CH. The last argument is the device's Android ID from GetDeviceSerial.
            cardEnrollmentService.CheckCardEligibility(encryptedPassData, InputMethod.BankApp, CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, new ThalesCardEligibilityListener(checkCardEligibilityCompletionSource, _eventTracker), GetDeviceSerial());

            try
            {
                ThalesCardEligibilityResult result = await checkCardEligibilityCompletionSource.Task.ConfigureAwait(false);
                // Cancellation is observed only once the eligibility check has returned.
                cancellationToken.ThrowIfCancellationRequested();

                _eventTracker.Diagnostic(Tag, $"GetTermsAndConditionsAsync, Terms and conditions retrieved");
                return result.TermsAndConditions;
            }
            catch (ThalesMgException e)
            {
                _eventTracker.Diagnostic(Tag, $"GetTermsAndConditionsAsync, Error {e.Error.ToDiagnosticMessage()}");

                // An already provisioned card becomes SyncNeeded, and a card state that forbids
                // the operation becomes CardStuck. An ineligible FPAN becomes CardNotEligible, and
                // a required secure-wallet enrollment becomes WSEFailed. Any other code falls
                // through to a general payment error with the generic message.
                if (e.Error?.SDKErrorCode == MGErrorCode.CardAlreadyProvisionedInWallet)
                {
                    throw new EPaySdkException(EPaySdkErrorTypes.SyncNeeded);
                }
                else if (e.Error?.SDKErrorCode == MGErrorCode.CardStateDoesNotAllowRequestedOperation)
                {
                    throw new EPaySdkException(EPaySdkErrorTypes.CardStuck);
                }
                else if (e.Error?.SDKErrorCode == MGErrorCode.FpanNotEligible)
                {
                    throw new VeltalixPayWalletException(VeltalixPayWalletErrorReason.CardNotEligible);
                }
                else if (e.Error?.SDKErrorCode == MGErrorCode.BlockedSecureWalletEnrollmentRequired)
                {
                    throw new EPaySdkException(EPaySdkErrorTypes.WSEFailed);
                }

                throw new GeneralPaymentException(ServiceType, e.Message, true)
                {
                    ErrorMessage = GeneralPaymentErrorMessage.GeneralErrorMessage
                };
            }
            catch (Java.Lang.Exception jException)
            {
                _eventTracker.Diagnostic(Tag, $"GetTermsAndConditionsAsync, {jException?.Message ?? string.Empty}");
                throw;
            }
        }

        /// <summary>
        /// Reads the Settings.Secure ANDROID_ID value through the current activity's content
        /// resolver, so a current activity has to be set.
        /// </summary>
        private static string GetDeviceSerial()
        {
            return Android.Provider.Settings.Secure.GetString(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.ContentResolver, Android.Provider.Settings.Secure.AndroidId);
        }

        /// <summary>
        /// Submits the digitization request for an accepted terms session, with the authentication
        /// data as UTF-8 bytes, and awaits the listener's result. A result is accepted only with a
        /// non-null activation code and a non-blank digital card id; otherwise InvalidDataException
        /// is thrown. Returns null when the enrollment service is unavailable.
        /// </summary>
        public async Task<ThalesCardDigitizationResult> DigitizeAndSetDefaultCardAsync(
            ITermsAndConditionSession termsAndConditionSession,
            string authenticationData,
            string language,
            CancellationToken cancellationToken)
        {
            try
            {
                var cardEnrollmentService = MobileGatewayManager.Instance.CardEnrollmentService;
                var tcs = new TaskCompletionSource<ThalesCardDigitizationResult>();

                if (cardEnrollmentService == null)
                {
                    _eventTracker.Diagnostic(Tag, $"DigitizeAndSetDefaultCardAsync, Enrollment service is null");
                    return null;
                }

                _eventTracker.Diagnostic(Tag, $"DigitizeAndSetDefaultCardAsync, Digitize card");

                cardEnrollmentService.DigitizeCard(
                    termsAndConditionSession,
                    Encoding.UTF8.GetBytes(authenticationData),
                    new ThalesDigitizationListener(tcs, _eventTracker));

                var result = await tcs.Task;

                // If the result is null, the other two flags are also true and short-circuit
                // before the result is dereferenced. For example, a result with an activation code
                // but a digital card id of "  " logs invalid result(False) / invalid activation
                // code(False) / invalid digital card id(True) and throws.
                var hasInvalidDigitizationResult = result == null;
                var hasInvalidDigitizationActivationCode = hasInvalidDigitizationResult || result.ActivationCode == null;
                var hasInvalidDigitalCardId = hasInvalidDigitizationResult || string.IsNullOrWhiteSpace(result.DigitalCardId);

                if (hasInvalidDigitizationResult || hasInvalidDigitizationActivationCode || hasInvalidDigitalCardId)
                {
                    _eventTracker.Diagnostic(Tag, $"{nameof(DigitizeAndSetDefaultCardAsync)}, Card digitization failed : " +
                        $"invalid result({hasInvalidDigitizationResult}) / invalid activation code({hasInvalidDigitizationActivationCode}) / " +
                        $"invalid digital card id({hasInvalidDigitalCardId})");
                    // InvalidDataException is not a ThalesMgException, so the catch below does not
                    // remap it.
                    throw new InvalidDataException("Required digitization parameters are missing");
                }

                _eventTracker.Diagnostic(Tag, $"DigitizeAndSetDefaultCardAsync, Card digitization succeed");
                return result;
            }
            catch (ThalesMgException e)
            {
                _eventTracker.Diagnostic(Tag, $"DigitizeAndSetDefaultCardAsync, Error {e.Error.ToDiagnosticMessage()}");

                // Gateway codes map to terms-and-conditions reasons: an unknown correlation id, a
                // wrong authentication code, and provisioning not allowed as too many failed
                // attempts. Any other code becomes Unknown, keeping the original exception as the
                // inner exception.
                if (e.Error.SDKErrorCode == MGErrorCode.UnknownCorrelationId)
                {
                    throw new VeltalixPayTermsAndConditionsException(VeltalixPayTermsAndConditionsErrorReason.UnknownCorrelationId);
                }

                if (e.Error.SDKErrorCode == MGErrorCode.IncorrectAuthenticationToken)
                {
                    throw new VeltalixPayTermsAndConditionsException(VeltalixPayTermsAndConditionsErrorReason.WrongCode);
                }

                if (e.Error.SDKErrorCode == MGErrorCode.ProvisioningNotAllowed)
                {
                    throw new VeltalixPayTermsAndConditionsException(VeltalixPayTermsAndConditionsErrorReason.TooManyFailingAttempts);
                }

                throw new VeltalixPayTermsAndConditionsException(e.Message, VeltalixPayTermsAndConditionsErrorReason.Unknown, e);
            }
        }

        /// <summary>
        /// Requests replenishment for the card and returns at once; the result goes to the
        /// IPushServiceListener from the container. When no provisioning business service exists,
        /// nothing is sent and no error is raised.
        /// </summary>
        public Task ReplenishTokensAsync(string tokenizedCardId, CancellationToken cancellationToken)
        {
            _eventTracker.Diagnostic(Tag, $"{nameof(ReplenishTokensAsync)}, Replenishing {tokenizedCardId} token");
            var pushServiceListener = Container.Current.Resolve<IPushServiceListener>();
            ProvisioningServiceManager.ProvisioningBusinessService?.SendRequestForReplenishment(tokenizedCardId, pushServiceListener);

            return Task.CompletedTask;
        }

        /// <summary>
        /// Starts DCMBroadcastService with the wipe-all operation extra and returns without waiting
        /// for the wipe. The configuration-change receiver is registered first, so a
        /// configuration-changed broadcast sent during the wipe can reach it.
        /// </summary>
        public void WipeSdkData()
        {
            _eventTracker.Diagnostic(Tag, "WipeSdkData");

            RegisterMgConfigurationChangedReceiver();

            Intent intent = new Intent(AndroidContextResolver.ApplicationContext, typeof(DCMBroadcastService));
            intent.PutExtra(WipeSdkExtraOperation, WipeSdkExtraOperationWipeAll);
            AndroidContextResolver.ApplicationContext.StartService(intent);
        }

        /// <summary>
        /// Reports whether the app's payment component, named by the fixed class-name string, is
        /// the system default for the payment category. No NFC adapter, a null card-emulation
        /// instance or a Java exception gives false, and the exception is also logged as an error.
        /// </summary>
        public bool IsDefaultPaymentService()
        {
            bool isDefaultPaymentService;
            try
            {
                var context = Android.App.Application.Context;
                var nfcAdapter = NfcAdapter.GetDefaultAdapter(context);
                if (nfcAdapter == null)
                {
                    isDefaultPaymentService = false;
                }
                else
                {
                    var cardEmulation = CardEmulation.GetInstance(nfcAdapter);
                    using (ComponentName paymentServiceComponent = new ComponentName(context, "com.veltalix.eq.myveltalix.ThalesHCEService"))
                    {
                        isDefaultPaymentService = cardEmulation?.IsDefaultServiceForCategory(paymentServiceComponent, CardEmulation.CategoryPayment) ?? false;
                    }
                }
            }
            catch (Java.Lang.Exception ex)
            {
                _eventTracker.Diagnostic(Tag, $"{nameof(IsDefaultPaymentService)}, Error {ex}");
                _eventTracker.Error(ex);
                isDefaultPaymentService = false;
            }

            _eventTracker.Diagnostic(Tag, $"{nameof(IsDefaultPaymentService)}, Result: {isDefaultPaymentService}");

            return isDefaultPaymentService;
        }

        /// <summary>
        /// Tries to make the payment component the preferred service while the current activity is
        /// in the foreground. Returns true when the component is already the system default or when
        /// SetPreferredService succeeds. Returns false with no current activity, with no
        /// card-emulation instance, or when the payment category allows no foreground preference.
        /// </summary>
        public bool SetDefaultPaymentService()
        {
            var currentActivity = CrossCurrentActivity.Current.Activity;
            if (currentActivity == null)
            {
                return false;
            }

            _eventTracker.Diagnostic(Tag, $"{nameof(SetDefaultPaymentService)} | SetDefaultPaymentProvider");

            var cardEmulation = CardEmulation.GetInstance(NfcAdapter.GetDefaultAdapter(currentActivity));
            if (cardEmulation == null)
            {
                _eventTracker.Diagnostic(Tag, $"{nameof(SetDefaultPaymentService)} | cardEmulation is null");
                return false;
            }

            var isDefaultPaymentProvider = false;
            using (ComponentName paymentServiceComponent = new ComponentName(currentActivity, "com.veltalix.eq.myveltalix.ThalesHCEService"))
            {

                if (cardEmulation.IsDefaultServiceForCategory(paymentServiceComponent, CardEmulation.CategoryPayment))
                {
                    isDefaultPaymentProvider = true;
                }

                if (!isDefaultPaymentProvider)
                {
                    // Android honours SetPreferredService only for categories that allow a
                    // foreground preference, so the override is attempted only when the payment
                    // category does.
                    if (cardEmulation.CategoryAllowsForegroundPreference(CardEmulation.CategoryPayment))
                    {
                        var result = cardEmulation.SetPreferredService(currentActivity, paymentServiceComponent);
                        _eventTracker.Diagnostic(Tag,
                            $"{nameof(SetDefaultPaymentService)} | Default Payment Provider Override result: {result}");

                        if (result)
                        {
                            isDefaultPaymentProvider = true;
                        }
                    }
                    else
                    {
                        _eventTracker.Diagnostic(Tag, $"{nameof(SetDefaultPaymentService)} | Overriding Default Payment Provider is not allowed");
                    }
                }
            }
            return isDefaultPaymentProvider;
        }

        /// <summary>
        /// Removes a foreground preference for the current activity. When the component is already
        /// the system default, nothing is removed and false is returned; otherwise the result of
        /// UnsetPreferredService is returned.
        /// </summary>
        public bool UnsetDefaultPaymentService()
        {
            var currentActivity = CrossCurrentActivity.Current.Activity;
            if (currentActivity == null)
            {
                return false;
            }

            _eventTracker.Diagnostic(Tag, $"{nameof(UnsetDefaultPaymentService)} | UnsetDefaultPaymentProvider");

            var cardEmulation = CardEmulation.GetInstance(NfcAdapter.GetDefaultAdapter(currentActivity));
            if (cardEmulation == null)
            {
                _eventTracker.Diagnostic(Tag, $"{nameof(SetDefaultPaymentService)} | cardEmulation is null");
                return false;
            }

            using (ComponentName paymentServiceComponent = new ComponentName(currentActivity, "com.veltalix.eq.myveltalix.ThalesHCEService"))
            {
                if (cardEmulation.IsDefaultServiceForCategory(paymentServiceComponent, CardEmulation.CategoryPayment))
                {
                    _eventTracker.Diagnostic(Tag, $"{nameof(UnsetDefaultPaymentService)} | No need to unset default payment provider");
                    return false;
                }

                var isUnsetDefaultPaymentProviderResult = cardEmulation.UnsetPreferredService(currentActivity);
                _eventTracker.Diagnostic(Tag, $"{nameof(UnsetDefaultPaymentService)} | Unset Default Payment Provider result: {isUnsetDefaultPaymentProviderResult}");

                return isUnsetDefaultPaymentProviderResult;
            }
        }

        /// <summary>
        /// A missing MobileGatewayManager instance counts as NotConfigured. Because a storage
        /// configuration error throws, callers that use this as a guard can receive an
        /// EPaySdkException instead of false.
        /// </summary>
        public bool IsSdkInitialized()
        {
            try
            {
                // All three conditions must hold: MG is configured, the RENDAREN SDK is fully
                // initialized, and WSE is completed or not required. A storage configuration error
                // is reported as InvalidMgConfiguration rather than as false.
                return !(MobileGatewayManager.Instance?.ConfigurationState ?? MGSDKConfigurationState.NotConfigured).Equals(MGSDKConfigurationState.NotConfigured) &&
                       SDKController.Instance.SDKServiceState == SDKServiceState.StateInitialized &&
                       IsWseDone();
            }
            catch (MGStorageConfigurationException ex)
            {
                _eventTracker.Diagnostic(Tag, $"{nameof(IsSdkInitialized)}, Error {ex}");
                throw new EPaySdkException(EPaySdkErrorTypes.InvalidMgConfiguration);
            }
        }

        /// <summary>
        /// Reads the secure-enrollment state without starting enrollment. A missing service gives
        /// false; otherwise only the completed and not-required states give true.
        /// </summary>
        private bool IsWseDone()
        {
            _eventTracker.Diagnostic(Tag, "IsWseDone");

            var wseService = ProvisioningServiceManager.WalletSecureEnrollmentBusinessService;
            if (wseService == null)
            {
                _eventTracker.Diagnostic(Tag, "IsWseDone, WalletSecureEnrollmentService is null.");
                return false;
            }

            var wseState = wseService.State;

            _eventTracker.Diagnostic(Tag, $"{nameof(IsWseDone)}, WalletSecureEnrollment State: {wseState}.");
            return wseState == WalletSecureEnrollmentState.WseCompleted ||
                   wseState == WalletSecureEnrollmentState.WseNotRequired;
        }

        /// <summary>
        /// Order matters. MG is configured first, then the RENDAREN SDK is started, then wallet secure
        /// enrollment runs. Enrollment runs only once WSE is completed or not required, and the
        /// push token is sent last.
        /// </summary>
        public async Task InitSdkAsync(WalletConfiguration configuration, string language, CancellationToken cancellationToken)
        {
            Context context = Android.App.Application.Context;

            // InitMgSdk is synchronous and throws EPaySdkException on failure, which stops the
            // chain before the RENDAREN SDK is started.
            InitMgSdk(context, configuration);
            await InitRendarenSdkAsync(context, cancellationToken).ConfigureAwait(continueOnCapturedContext: true);
            // WalletSecureEnrollmentAsync either returns true or throws, so reaching the next line
            // means WSE reported done. IsWseDone reads the state again before enrolling.
            await WalletSecureEnrollmentAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: true);

            if (IsWseDone())
            {
                // No activation code is passed here, so an already enrolled device returns from
                // PerformEnrollmentAsync without awaiting any listener.
                await EnrollIfNeededAsync(language, null, cancellationToken).ConfigureAwait(continueOnCapturedContext: true);
            }

            // The push token is sent whether or not enrollment ran above.
            await DalmevikMessagingHandler.PushTokenToDalmevikAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
        }
        /// <summary>
        /// Configures MobileGatewayManager with wallet and connection settings, but only from the
        /// NotConfigured state. A blank provider id or connection URL throws
        /// InvalidMgConfiguration, which is not a Java exception and so passes the catch unchanged.
        /// Java failures from the SDK are wrapped as MgFailed. The wallet application id is not
        /// checked here.
        /// </summary>
        private void InitMgSdk(Context context, WalletConfiguration configuration)
        {
            try
            {
                _eventTracker.Diagnostic(Tag, "InitMgSdk, Starting MG SDK");

                var dashboardId = configuration.ProviderId;
                var walletApplicationId = configuration.WalletApplicationId;
                var connectionUrl = configuration.ConnectionUrl;

                if (string.IsNullOrWhiteSpace(dashboardId) || string.IsNullOrWhiteSpace(connectionUrl))
                {
                    _eventTracker.Diagnostic(Tag, "InitMgSdk, MG SDK can't be initialized : missing required configuration parameters");
                    throw new EPaySdkException(EPaySdkErrorTypes.InvalidMgConfiguration);
                }

                // The permanent wallet notification is shown before the configuration check, so it
                // appears even when MG was already configured, and the same object is handed to
                // the SDK.
                Notification sdkNotification = _nativeNotificationService.ShowAndGetWalletNotification<Notification>(
                    Strings.VeltalixPay_Notification_Service_Permanent_Message);

                // Any state other than NotConfigured is only logged, so calling this again does
                // not apply new settings.
                if (MobileGatewayManager.Instance.ConfigurationState != MGSDKConfigurationState.NotConfigured)
                {
                    _eventTracker.Diagnostic(Tag, "InitMgSdk, MG SDK Already Configured");
                }
                else
                {
                    MGWalletConfiguration mgWalletConfiguration = new MGWalletConfiguration.Builder()
                        .SetWalletParameters(dashboardId, walletApplicationId)
                        .SetNotification(sdkNotification)
                        .Build();

                    MGConnectionConfiguration mgConnectionConfiguration = new MGConnectionConfiguration.Builder()
                        .SetConnectionParameters(connectionUrl, ConnectionTimeout, ConnectionReadTimeout)
                        .SetRetryParameters(RetryCount, RetryInterval)
                        .Build();

                    MobileGatewayManager.Instance.Configure(context, mgWalletConfiguration, mgConnectionConfiguration);
                    _eventTracker.Diagnostic(Tag, "InitMgSdk, MG SDK started");
                }
            }
            catch (Java.Lang.Exception ex)
            {
                _eventTracker.Diagnostic(Tag, $"InitMgSdk, MG SDK initialization failed : {ex.Message}");
                throw new EPaySdkException(EPaySdkErrorTypes.MgFailed, "MG SDK initialization failed", ex);
            }
        }

        /// <summary>
        /// Fails with HardwareNotCompatible on unsupported CPU architectures before touching the
        /// SDK controller. Otherwise it starts the SDK, does nothing if the SDK is already started,
        /// or waits out an initialization already in progress.
        /// </summary>
        private async Task InitRendarenSdkAsync(Context context, CancellationToken cancellationToken)
        {
            if (!ArchitectureUtils.IsSupportedArchitecture)
            {
                _eventTracker.Diagnostic(Tag, $"InitRendarenSdkAsync, RENDAREN SDK not supported");
                throw new EPaySdkException(EPaySdkErrorTypes.HardwareNotCompatible);
            }

            if (SDKController.Instance.SDKServiceState == SDKServiceState.StateNotInitialized)
            {
                _eventTracker.Diagnostic(Tag, $"InitRendarenSdkAsync, Starting RENDAREN SDK");
                await InitializeInternalAsync(context, cancellationToken);
            }
            else if (SDKController.Instance.SDKServiceState == SDKServiceState.StateInitialized)
            {
                _eventTracker.Diagnostic(Tag, $"InitRendarenSdkAsync, RENDAREN SDK already started");
            }
            else
            {
                _eventTracker.Diagnostic(Tag, $"InitRendarenSdkAsync, RENDAREN SDK initialization in progress");
                // Another caller has already started the RENDAREN SDK. Poll every 500 ms until it
                // leaves the in-progress state instead of starting a second initialization. The
                // token passed to Task.Delay lets the wait be cancelled.
                while (SDKController.Instance.SDKServiceState == SDKServiceState.StateInitializingInProgress)
                {
                    await Task.Delay(500, cancellationToken);
                }
            }
        }

        /// <summary>
        /// Starts the RENDAREN SDK with the domestic currency code and key validity period from
        /// WalletConstants and awaits the controller listener. Listener error codes listed in the
        /// first catch throw SdkNeedWipe at once; other Java exceptions are retried. With retries
        /// starting at 2, the first failure leaves 1 and loops, and the second reaches 0 and throws
        /// SdkNeedWipe, so there are at most two attempts.
        /// </summary>
        private async Task InitializeInternalAsync(Context context, CancellationToken cancellationToken)
        {
            Notification sdkNotification = _nativeNotificationService.ShowAndGetWalletNotification<Notification>(
                Strings.VeltalixPay_Notification_Service_Permanent_Message);

            CustomConfiguration customConfiguration = new CustomConfiguration.Builder()
                .DomesticCurrencyCode(WalletConstants.DomesticCurrencyCode)
                .KeyValidityPeriod(WalletConstants.KeyValidityPeriod)
                .Build();

            var retries = 2;
            while (retries >= 0)
            {
                try
                {
                    // Each attempt gets a fresh completion source. Cancelling the token cancels
                    // it, and the await then throws TaskCanceledException, which neither catch
                    // clause handles, so cancellation ends the retries.
                    TaskCompletionSource<bool> sdkInitializeTaskCompletionSource = new TaskCompletionSource<bool>();
                    cancellationToken.Register(() => sdkInitializeTaskCompletionSource.TrySetCanceled());

                    var sdkControllerListener = new ThalesSdkControllerListener(sdkInitializeTaskCompletionSource, _eventTracker);
                    SDKInitializer.Instance.Initialize(context, sdkControllerListener, sdkNotification, customConfiguration);

                    await sdkInitializeTaskCompletionSource.Task.ConfigureAwait(false);
                    _eventTracker.Diagnostic(Tag, $"InitializeInternalAsync, RENDAREN SDK started");

                    return;
                }
                catch (ThalesSdkListenerException e) when (e.ErrorCode == EpaySdkInitializeErrorCode.SdkInitFailed || e.ErrorCode == EpaySdkInitializeErrorCode.StorageComponentError || e.ErrorCode == EpaySdkInitializeErrorCode.InvalidPreviousVersion || e.ErrorCode == EpaySdkInitializeErrorCode.InternalComponentError || e.ErrorCode == EpaySdkInitializeErrorCode.AsmMigrationError || e.ErrorCode == EpaySdkInitializeErrorCode.AsmInitError)
                {
                    _eventTracker.Diagnostic(Tag, $"InitializeInternalAsync, RENDAREN SDK wiping data needed");
                    throw new EPaySdkException(EPaySdkErrorTypes.SdkNeedWipe);
                }
                catch (Java.Lang.Exception e)
                {
                    if (--retries == 0)
                    {
                        _eventTracker.Diagnostic(Tag, $"InitializeInternalAsync, RENDAREN SDK wiping data needed");
                        throw new EPaySdkException(EPaySdkErrorTypes.SdkNeedWipe);
                    }

                    _eventTracker.Diagnostic(Tag, $"InitializeInternalAsync, RENDAREN SDK retry initialization {e.Message}");
                }
            }
        }

        /// <summary>
        /// Returns true or throws. A false result, or any exception other than
        /// EPayWalletSecureEnrollmentException, cancellation included, becomes WSEFailed with that
        /// exception, or null, as the inner exception. The enrollment exception itself is rewrapped
        /// with its message.
        /// </summary>
        private async Task<bool> WalletSecureEnrollmentAsync(CancellationToken cancellationToken)
        {
            Exception exception = null;

            try
            {
                var response = await InternalWalletSecureEnrollmentAsync().ConfigureAwait(continueOnCapturedContext: true);
                cancellationToken.ThrowIfCancellationRequested();

                if (response)
                {
                    return true;
                }
            }
            catch (EPayWalletSecureEnrollmentException e)
            {
                _eventTracker.Diagnostic(Tag, $"WalletSecureEnrollmentAsync, WSE failed {e.Message}");
                throw new EPaySdkException(EPaySdkErrorTypes.WSEFailed, $"WalletSecureEnrollmentAsync, WalletSecureEnrollment failed {e.Message}", e);
            }
            catch (Exception e)
            {
                exception = e;
            }

            throw new EPaySdkException(EPaySdkErrorTypes.WSEFailed, "WalletSecureEnrollment failed", exception);
        }

        /// <summary>
        /// Starts secure enrollment only from the WseRequired state, awaits its listener, then
        /// reads the state again. For example, a device already at WseNotRequired returns true
        /// without any SDK call, and a missing service returns false.
        /// </summary>
        private async Task<bool> InternalWalletSecureEnrollmentAsync()
        {
            var wseService = ProvisioningServiceManager.WalletSecureEnrollmentBusinessService;
            if (wseService == null)
            {
                return false;
            }

            var wseState = wseService.State;

            _eventTracker.Diagnostic(Tag, $"{nameof(InternalWalletSecureEnrollmentAsync)}, WalletSecureEnrollment WSE State: {wseState}");

            if (wseState == WalletSecureEnrollmentState.WseRequired)
            {
                ThalesWalletSecureEnrollmentListener walletSecureEnrollmentListener = new ThalesWalletSecureEnrollmentListener(_eventTracker);

                wseService.StartWalletSecureEnrollment(walletSecureEnrollmentListener);
                await walletSecureEnrollmentListener.Task;
            }

            wseState = wseService.State;

            return wseState == WalletSecureEnrollmentState.WseCompleted || wseState == WalletSecureEnrollmentState.WseNotRequired;
        }

        /// <summary>
        /// Checks that both provisioning services exist and hands off to
        /// InternalEnrollIfNeededAsync. The catch clauses see only what is thrown while the task is
        /// created. The ArgumentNullException for a missing service is neither a Java exception nor
        /// an EPaySdkException, so it propagates as is.
        /// </summary>
        public Task EnrollIfNeededAsync(string languageCode, byte[] activationCode, CancellationToken cancellationToken)
        {
            var tag = $"{Tag} - {nameof(EnrollIfNeededAsync)}";

            try
            {
                var enrollingBusinessService = ProvisioningServiceManager.EnrollingBusinessService;
                if (enrollingBusinessService == null)
                {
                    _eventTracker.Diagnostic(tag, $"Error on retrieving enrollmentStatus, it is null");
                    throw new ArgumentNullException(nameof(ProvisioningServiceManager.EnrollingBusinessService), "Enrollment is not supported");
                }

                if (ProvisioningServiceManager.ProvisioningBusinessService == null)
                {
                    throw new ArgumentNullException(nameof(ProvisioningServiceManager.ProvisioningBusinessService));
                }

                return InternalEnrollIfNeededAsync(enrollingBusinessService, languageCode, activationCode, cancellationToken);
            }
            catch (EPaySdkException ex)
            {
                _eventTracker.Diagnostic(tag, $"Enrollment Failed with reason {ex.Error}");
                _eventTracker.Error(ex);
                throw;
            }
            catch (Java.Lang.Exception ex)
            {
                _eventTracker.Diagnostic(tag, $"Enrollment Failed with reason {ex.Message}");
                _eventTracker.Error(ex);
                throw new EPaySdkException(EPaySdkErrorTypes.EnrollmentServiceUnavailable);
            }
        }

        /// <summary>
        /// Wraps PerformEnrollmentAsync with the same logging and the same mapping of Java
        /// exceptions to EnrollmentServiceUnavailable. Because PerformEnrollmentAsync is async, its
        /// failures reach the caller through the returned task.
        /// </summary>
        public Task InternalEnrollIfNeededAsync(AndroidEnrollingBusinessService enrollingBusinessService, string languageCode, byte[] activationCode, CancellationToken cancellationToken)
        {
            var tag = $"{Tag} - {nameof(InternalEnrollIfNeededAsync)}";

            try
            {
                return PerformEnrollmentAsync(languageCode, activationCode, enrollingBusinessService, cancellationToken);
            }
            catch (EPaySdkException ex)
            {
                _eventTracker.Diagnostic(tag, $"Enrollment Failed with reason {ex.Error}");
                _eventTracker.Error(ex);
                throw;
            }
            catch (Java.Lang.Exception ex)
            {
                _eventTracker.Diagnostic(tag, $"Enrollment Failed with reason {ex.Message}");
                _eventTracker.Error(ex);
                throw new EPaySdkException(EPaySdkErrorTypes.EnrollmentServiceUnavailable);
            }
        }

        /// <summary>
        /// Chooses an SDK call from the current enrollment status and awaits the listener only when
        /// a call was made. Needed starts enrollment through EnrollAsync, and in progress continues
        /// it with the language code. Complete with an activation code sends that code through the
        /// provisioning service. Complete without a code, or any other status, returns at once.
        /// </summary>
        private async Task PerformEnrollmentAsync(
            string languageCode,
            byte[] activationCode,
            AndroidEnrollingBusinessService enrollingBusinessService,
            CancellationToken cancellationToken)
        {
            var tag = $"{Tag} - {nameof(EnrollIfNeededAsync)}";
            var enrollmentStatus = enrollingBusinessService.IsEnrolled().ToDotnetEnumeration();
            _eventTracker.Diagnostic(tag, $"Enrollment status : {enrollmentStatus}");

            // The listener carries the activation code and completes the task awaited at the end
            // of the method.
            var enrollingServiceListener = new ThalesEnrollingServiceListener(activationCode, _eventTracker);

            switch (enrollmentStatus)
            {
                case EpayEnrollmentStatus.EnrollmentNeeded:
                    // EnrollAsync reads the status again; false means the device got enrolled
                    // meanwhile, which is handled as the complete status below.
                    if (await EnrollAsync(languageCode, enrollingServiceListener, cancellationToken))
                    {
                        break;
                    }
                    goto case EpayEnrollmentStatus.EnrollmentComplete;
                case EpayEnrollmentStatus.EnrollmentInProgress:
                    ContinueEnrollment(languageCode, enrollingServiceListener);
                    break;
                case EpayEnrollmentStatus.EnrollmentComplete:
                    if (activationCode != null)
                    {
                        SendActivationCode(enrollingServiceListener);
                        break;
                    }
                    return;
                default:
                    return;
            }

            // Reached only after Enroll, ContinueEnrollment or SendActivationCode has handed this
            // listener to the SDK. The early returns above avoid awaiting a listener that no call
            // would complete.
            await enrollingServiceListener.Task.ConfigureAwait(false);
            _eventTracker.Diagnostic(tag, $"Enrollment Completed Successfully");
        }

        /// <summary>
        /// Picks a cardholder verification method only when the SDK supports FCDCVM and none is set
        /// yet. The order of preference is biometrics, then the device keyguard, then the wallet
        /// PIN as fallback. For example, a device without supported biometrics but with keyguard
        /// support gets DeviceKeyguard.
        /// </summary>
        public void SetupCDCVM()
        {
            var tag = $"{Tag} - {nameof(SetupCDCVM)}";

            _eventTracker.Diagnostic(tag, $"Is FCDCVM Supported : {CHVerificationManager.Instance.IsFCDCVMSupported} / Is FCDCVM set : {CHVerificationManager.Instance.IsFCdCvmSet}");

            if (CHVerificationManager.Instance.IsFCDCVMSupported && !CHVerificationManager.Instance.IsFCdCvmSet)
            {
                DeviceCVMEligibilityResult deviceCVMEligibilityResult =
                    DeviceCVMEligibilityChecker.CheckDeviceEligibility(AndroidApplication.Context);

                _eventTracker.Diagnostic(tag, $"BioFingerprintSupport state : {deviceCVMEligibilityResult.BiometricsSupport.Name()}");

                if (deviceCVMEligibilityResult.BiometricsSupport.Equals(BiometricsSupport.Supported))
                {
                    _eventTracker.Diagnostic(tag, $"BioFingerprint supported");
                    DeviceCVMManager.Instance.Initialize(CHVerificationMethod.Biometrics);
                }
                else if (deviceCVMEligibilityResult.DeviceKeyguardSupport.Equals(DeviceKeyguardSupport.Supported))
                {
                    _eventTracker.Diagnostic(tag, $"DeviceKeyguard supported");

                    DeviceCVMManager.Instance.Initialize(CHVerificationMethod.DeviceKeyguard);
                }
                else
                {
                    _eventTracker.Diagnostic(tag, $"No CDCVM methods supported, use WalletPin");

                    DeviceCVMManager.Instance.Initialize(CHVerificationMethod.WalletPin);
                }
            }
        }

        /// <summary>
        /// Registers with the app's local broadcast manager, so only broadcasts sent through that
        /// manager within this app reach the receiver.
        /// </summary>
        public void RegisterMgConfigurationChangedReceiver()
        {
            if (_mgConfigurationChangeReceiver != null) return;

            _mgConfigurationChangeReceiver = new MGConfigurationChangeReceiver();

            AndroidX.LocalBroadcastManager.Content.LocalBroadcastManager.GetInstance(Android.App.Application.Context)
                .RegisterReceiver(_mgConfigurationChangeReceiver, new IntentFilter(ComDalmevikMfsActionMgConfigurationChanged));
        }

        /// <summary>
        /// Unregisters and disposes the receiver, then clears the field so that a later register
        /// call creates a new one.
        /// </summary>
        public void UnRegisterMgConfigurationChangedReceiver()
        {
            if (_mgConfigurationChangeReceiver == null) return;

            AndroidX.LocalBroadcastManager.Content.LocalBroadcastManager.GetInstance(Android.App.Application.Context)
                .UnregisterReceiver(_mgConfigurationChangeReceiver);
            _mgConfigurationChangeReceiver.Dispose();
            _mgConfigurationChangeReceiver = null;
        }

        /// <summary>
        /// Assumes the provisioning business service exists; EnrollIfNeededAsync checks for it
        /// before this path runs.
        /// </summary>
        private void SendActivationCode(ThalesEnrollingServiceListener enrollingServiceListener)
        {
            ProvisioningServiceManager.ProvisioningBusinessService.SendActivationCode(enrollingServiceListener);
        }

        /// <summary>
        /// Uses the enrolling service from the manager, not the one passed into
        /// PerformEnrollmentAsync.
        /// </summary>
        private void ContinueEnrollment(string languageCode, ThalesEnrollingServiceListener enrollingServiceListener)
        {
            ProvisioningServiceManager.EnrollingBusinessService.ContinueEnrollment(languageCode, enrollingServiceListener);
        }

        /// <summary>
        /// Enrollment needs an initialized SDK, a non-blank wallet id and a non-blank notification
        /// token. Any of these missing stops enrollment before the SDK is called. Returns false,
        /// without calling the SDK, when the device is already enrolled.
        /// </summary>
        private async Task<bool> EnrollAsync(string languageCode, ThalesEnrollingServiceListener enrollingServiceListener, CancellationToken cancellationToken)
        {
            if (!IsSdkInitialized())
            {
                throw new EPaySdkException(EPaySdkErrorTypes.SdkNotInitialized);
            }

            var tag = $"{Tag} - {nameof(EnrollAsync)}";

            // userId stays empty if reading WalletId throws IllegalStateException, and the
            // validation below then fails with InvalidDataException instead of passing the Java
            // exception on.
            var userId = string.Empty;
            try
            {
                userId = MobileGatewayManager.Instance.CardEnrollmentService.WalletId;
            }
            catch (Java.Lang.IllegalStateException ex)
            {
                _eventTracker.Diagnostic(tag, $"Error on retrieving WalletId : {ex.Message}");
            }

            // SecureStorage returns null for a key that was never stored.
            string notificationToken = await SecureStorage.GetAsync("NotificationToken");
            cancellationToken.ThrowIfCancellationRequested();

            //Prepare the notification token in case the customer has an Huawei phone
            if (MobileServicesHelper.GetPreferredProvider(Android.App.Application.Context, MobileServiceProviderReason.Push) == MobileServiceProvider.Huawei)
            {
                // The prefix is added after the read, so the stored value itself is left
                // unprefixed.
                notificationToken = $"HMS:{notificationToken}";
            }

            _eventTracker.Diagnostic(tag, $"Notification token retrieved : {!string.IsNullOrWhiteSpace(notificationToken)}");

            bool inValidUserId = string.IsNullOrWhiteSpace(userId);
            bool inValidNotificationToken = string.IsNullOrWhiteSpace(notificationToken);

            if (inValidUserId || inValidNotificationToken)
            {
                // The message reports which value was blank, for example UserId invalid [True]
                // NotificationToken invalid [False], and includes neither value.
                var message = $"Enrollment aborted some mandatory parameters are invalid. UserId invalid [{inValidUserId}] NotificationToken invalid [{inValidNotificationToken}]";
                _eventTracker.Diagnostic(tag, message);
                throw new InvalidDataException(message);
            }

            // If the enrolling service is gone, the method throws instead of leaving the listener
            // unused, so a caller awaiting that listener's task does not wait forever.
            if (ProvisioningServiceManager.EnrollingBusinessService == null)
            {
                throw new EPaySdkException(EPaySdkErrorTypes.EnrollmentServiceUnavailable);
            }

            // The status is read again because it may have changed while the secure storage read
            // was awaited. Complete leaves the listener unused and returns false; any other status
            // than needed or in progress throws.
            EnrollmentStatus enrollmentStatus = ProvisioningServiceManager.EnrollingBusinessService.IsEnrolled();

            if (enrollmentStatus == EnrollmentStatus.EnrollmentNeeded)
            {
                ProvisioningServiceManager.EnrollingBusinessService.Enroll(
                    userId,
                    notificationToken,
                    languageCode,
                    enrollingServiceListener);
            }
            else if (enrollmentStatus == EnrollmentStatus.EnrollmentInProgress)
            {
                // The status may have moved to in progress since PerformEnrollmentAsync read it,
                // so enrollment is resumed with the same listener.
                ContinueEnrollment(languageCode, enrollingServiceListener);
            }
            else if (enrollmentStatus == EnrollmentStatus.EnrollmentComplete)
            {
                return false;
            }
            else
            {
                throw new InvalidOperationException($"Enrollment status changed to {enrollmentStatus} before enrollment started");
            }

            // True tells PerformEnrollmentAsync that the listener was handed to the SDK and must
            // be awaited.
            return true;
        }
    }
}
