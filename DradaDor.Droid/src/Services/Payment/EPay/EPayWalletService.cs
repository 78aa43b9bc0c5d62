/*
 * Runs contactless wallet payments on Android by coordinating the wallet SDK service, a local
 * SQLite table of wallet cards scoped to ServiceType, the cards service and the country
 * configuration providers. A card is added by fetching terms and conditions, accepting them to
 * digitize the card in the SDK, and inserting an Inactive row; SDK callbacks then go through
 * UpdateCurrentDigitizationStatusAsync, OnCardDeletedAsync, SetCardAsSuspendedAsync and
 * OnCardDeletionFailedAsync to update rows, bump cache timestamps and raise events. The default
 * card is tracked both in the SDK and in the local table, and several methods bring the two back
 * in line. Failures are routed through CheckTheExceptionAsync, which picks a wipe and restore, a
 * full resync or an SDK re-initialisation before a retry, while InitSdkAndWaitAsync retries
 * initialisation itself. The events and the sync-in-progress flag are static, so they are shared
 * by every instance.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.Notification;
using DradaDor.Core.Services.Payment;
using DradaDor.Core.Services.Payment.Providers.EPay;
using DradaDor.Droid.Services.Payment.EPay.Listeners;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Cache;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;
using DradaDor.Models.Payment;
using DradaDor.Repository.Core.WalletCard;
using DradaDor.Repository.Entities;
using Application = Android.App.Application;

namespace DradaDor.Droid.Services.Payment.EPay
{
    /// <summary>
    /// Every repository call passes ServiceType, so only rows of this contactless provider are
    /// read, written or wiped; other providers sharing the same table are left alone.
    /// </summary>
    public class EPayWalletService : IEPayWalletService
    {
        /// <summary>
        /// Prefix for every diagnostic entry this class writes to the event tracker.
        /// </summary>
        private static readonly string Tag = "Wallet - EPayWalletService";

        //Constants
        private const string DefaultLanguage = "en";
        /// <summary>
        /// Scopes all repository queries, marks inserted wallet cards and is matched against the
        /// country payment configuration in HasCountryEnabledEpayAsync.
        /// </summary>
        private const ContactLessPayment ServiceType = ContactLessPayment.EpayGooglePayContactless;
        /// <summary>
        /// Seconds InitSdkAndWaitInternalAsync keeps polling for initialisation after InitSdkAsync
        /// returns before giving up without an error.
        /// </summary>
        private const int InitCheckingTimeout = 30;

        //Fields
        private readonly IThalesSdkService _thalesSdkService;
        /// <summary>
        /// Local store of wallet cards; each row links a card reference to the SDK's digital card
        /// id and tokenized id plus card status, digitization status and a default flag.
        /// </summary>
        private readonly ISqliteWalletCardRepository _sqliteWalletCardRepository;
        private readonly ICardsService _cardsService;
        private readonly ICountryTechnicalConfigurationProvider _countryTechnicalConfigurationProvider;
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
        private readonly INativeNotificationService _nativeNotificationService;
        /// <summary>
        /// Read only during a full sync, to stamp the "UserName" entry on newly inserted wallet
        /// rows.
        /// </summary>
        private readonly ISecureStorage _secureStorage;
        /// <summary>
        /// Cache timestamps for a card's digital data are moved to now whenever a wallet row for
        /// that card is deleted or its digitization status changes.
        /// </summary>
        private readonly ICacheUpdateService _cacheUpdateService;
        private readonly IEventTracker _eventTracker;

        /// <summary>
        /// Static lock guarding _syncIsInProgress, so the single-sync rule holds across all
        /// instances of the service.
        /// </summary>
        private static readonly object SyncIsInProgressLock = new object();
        /// <summary>
        /// True while a full sync runs; set inside SyncAllCardsDigitalStatusWithExternalWalletAsync
        /// and cleared in the finally of RunSyncAndResetFlagAsync.
        /// </summary>
        private static bool _syncIsInProgress;

        /// <summary>
        /// Forwards to a static backing event, so a handler added through any instance hears
        /// deletions raised by every instance and stays referenced until it is removed.
        /// </summary>
        public event EventHandler<(DigitalCardErrorKind error, string cardReference)>? OnCardDeleted
        {
            add => OnCardDeletedInternal += value;
            remove => OnCardDeletedInternal -= value;
        }

        /// <summary>
        /// Static so status updates reach subscribers of every instance; the full-sync and wipe
        /// paths raise it with null arguments, so handlers must accept null.
        /// </summary>
        private static event EventHandler<PaymentDigitizationEventArgs>? OnCardDigitizationStatusUpdatedInternal;

        public event EventHandler<PaymentDigitizationEventArgs>? OnCardDigitizationStatusUpdated
        {
            add => OnCardDigitizationStatusUpdatedInternal += value;
            remove => OnCardDigitizationStatusUpdatedInternal -= value;
        }

        /// <summary>
        /// Raised with a null sender and DigitalCardErrorKind.None by both local deletion helpers,
        /// carrying the deleted card reference.
        /// </summary>
        private static event EventHandler<(DigitalCardErrorKind error, string cardReference)>? OnCardDeletedInternal;

        public EPayWalletService(IThalesSdkService thalesSdkService,
            ISqliteWalletCardRepository sqliteWalletCardRepository,
            ICardsService cardsService,
            ICountryTechnicalConfigurationProvider countryTechnicalConfigurationProvider,
            ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
            INativeNotificationService nativeNotificationService,
            ICacheUpdateService cacheUpdateService,
            ISecureStorage secureStorage,
            IEventTracker eventTracker)
        {
            _thalesSdkService = thalesSdkService;
            _sqliteWalletCardRepository = sqliteWalletCardRepository;
            _cardsService = cardsService;
            _countryTechnicalConfigurationProvider = countryTechnicalConfigurationProvider;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            _nativeNotificationService = nativeNotificationService;
            _secureStorage = secureStorage;
            _cacheUpdateService = cacheUpdateService;
            _eventTracker = eventTracker;
        }

        /// <summary>
        /// Plain delegation to the SDK service; many methods here check it before deciding whether
        /// to initialise or skip work.
        /// </summary>
        public bool IsSdkInitialized()
        {
            return _thalesSdkService.IsSdkInitialized();
        }

        /// <summary>
        /// Result is true only on Android M or later and when the package manager reports the HCE
        /// system feature.
        /// </summary>
        public bool IsDeviceCompatible()
        {
            // https://developer.android.com/guide/topics/connectivity/nfc/hce
            // Google Pay contact less needs HCE and it is only available from Android M. 
            if (Android.OS.Build.VERSION.SdkInt < Android.OS.BuildVersionCodes.M)
            {
                return false;
            }

            // https://developer.android.com/guide/topics/connectivity/nfc/hce#emulate-cards
            var isHceSupported = Application.Context?.PackageManager?.HasSystemFeature(@"android.hardware.nfc.hce");

            return isHceSupported.GetValueOrDefault();
        }

        /// <summary>
        /// Reads the country features configuration and returns true as soon as any payment entry's
        /// provider equals ServiceType; a missing Cards or Payments section returns false.
        /// </summary>
        public async Task<bool> HasCountryEnabledEpayAsync(CancellationToken cancellationToken)
        {
            var countryFeatureConfiguration = await _countryFeaturesConfigurationProvider
                .GetFeaturesConfigurationAsync(cancellationToken, true).ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();

            if (countryFeatureConfiguration?.Cards?.Payments is null)
            {
                return false;
            }

            foreach (var paymentConfiguration in countryFeatureConfiguration.Cards.Payments)
            {
                if (paymentConfiguration.Provider == ServiceType)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The SDK check is synchronous; the result is only wrapped in a completed task to fit the
        /// asynchronous interface, and the token is not used.
        /// </summary>
        public Task<bool> IsDefaultPaymentServiceAsync(CancellationToken cancellationToken)
        {
            var isDefaultService = _thalesSdkService.IsDefaultPaymentService();

            return Task.FromResult(isDefaultService);
        }

        public bool SetDefaultPaymentService()
        {
            return _thalesSdkService.SetDefaultPaymentService();
        }

        public bool UnsetDefaultPaymentService()
        {
            return _thalesSdkService.UnsetDefaultPaymentService();
        }

        /// <summary>
        /// Retries the internal fetch up to three times; service and authentication failures are
        /// rethrown at once, and every other exception goes to CheckTheExceptionAsync, which either
        /// runs a recovery step (wipe and restore, resync or SDK init) and allows the retry, or
        /// causes the original exception to be rethrown.
        /// </summary>
        public async Task<EPayTermsAndConditionInformationBase?> GetTermsAndConditionsAsync(string? cardClass, string cardRef,
            CancellationToken cancellationToken)
        {
            const int maxRetries = 3;
            Exception? lastException = null;

            for (var i = 0; i < maxRetries; i++)
            {
                try
                {
                    return await GetTermsAndConditionsInternalAsync(cardClass, cardRef, cancellationToken);
                }
                catch (ServiceException)
                {
                    throw;
                }
                catch (AuthenticationException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    lastException = e;

                    // Recovery runs with no cancellation so that a wipe, restore or init is not
                    // abandoned half way.
                    if (!await CheckTheExceptionAsync(e, CancellationToken.None))
                    {
                        throw;
                    }

                    // After the first recoverable failure the caller's token is replaced, so the
                    // check below and all remaining attempts, the count lookup and the stop call
                    // run to completion even if the caller cancels.
                    cancellationToken = CancellationToken.None;
                }

                cancellationToken.ThrowIfCancellationRequested();
            }

            // Reached only when all three attempts failed after recovery; if the local table holds
            // no wallet card at all, StopServicesAsync closes the no-default-card notification
            // before the failure is reported.
            if (await GetCurrentDigitizationCountAsync(cancellationToken) == 0)
            {
                await StopServicesAsync(cancellationToken);
            }

            throw new GeneralPaymentException(ServiceType,
                $"Get T&C failed for {lastException?.Message ?? "unknown reason"}")
            {
                ErrorCode = 3,
                ErrorMessage = GeneralPaymentErrorMessage.Unknown
            };
        }

        /// <summary>
        /// Fetches digitization data for the card from the cards service, requires both
        /// authentication data and encrypted pass data, makes sure the SDK is running, then asks
        /// the SDK for terms and conditions for the encrypted pass data. The returned object keeps
        /// the card reference and authentication data because AcceptTermsAndConditionsAsync needs
        /// both to digitize the card and insert its wallet row.
        /// </summary>
        private async Task<EPayTermsAndConditionInformationBase> GetTermsAndConditionsInternalAsync(string? cardClass, string cardRef,
            CancellationToken cancellationToken)
        {
            // The card reference is logged only through the log utility's formatting, not raw.
            _eventTracker.Diagnostic(Tag, $"GetTermsAndConditionsInternalAsync, class: '{cardClass}', card: '{EpayLogUtilities.ToCardRefLog(cardRef)}'");
            var digitizationData = await _cardsService.GetCardDigitizationDataAsync(cardClass, cardRef,
                    new CardDigitization { Wallet = ServiceType },
                    cancellationToken)
                .ConfigureAwait(true);
            _eventTracker.Diagnostic(Tag, digitizationData == null ? "GetTermsAndConditionsInternalAsync, DigitizationData is null" : "GetTermsAndConditionsInternalAsync, DigitizationData is not null");
            cancellationToken.ThrowIfCancellationRequested();

            // A null digitization result also lands here, since the null-conditional access yields
            // null and the helper always throws.
            if (string.IsNullOrWhiteSpace(digitizationData?.AuthenticationData))
            {
                TrackAndThrowArgumentNullException(nameof(digitizationData.AuthenticationData));
            }

            if (string.IsNullOrWhiteSpace(digitizationData?.EncryptedPassData))
            {
                TrackAndThrowArgumentNullException(nameof(digitizationData.EncryptedPassData));
            }

            if (!_thalesSdkService.IsSdkInitialized())
            {
                // Initialisation uses the fast path, which skips the full resync and backup
                // restore, and ignores the caller's token so an interrupted init does not leave
                // the SDK half started.
                await InitSdkFastAndWaitAsync(CancellationToken.None).ConfigureAwait(true);
            }

            if (digitizationData is null)
            {
                throw new GeneralPaymentException(ServiceType, "unable to get digitization data")
                {
                    ErrorMessage = GeneralPaymentErrorMessage.Unknown
                };
            }

            var termsAndConditions = await _thalesSdkService
                .GetTermsAndConditionsAsync(digitizationData?.EncryptedPassData, cancellationToken)
                .ConfigureAwait(true);

            if (termsAndConditions is null)
            {
                throw new GeneralPaymentException(ServiceType, "unable to get terms and conditions")
                {
                    ErrorMessage = GeneralPaymentErrorMessage.Unknown
                };
            }

            return new EPayTermsAndConditionInformation(cardRef, digitizationData.AuthenticationData, termsAndConditions);
        }

        /// <summary>
        /// Accepting the terms returns a session that the SDK uses to digitize the card and make it
        /// the default payment card. Only when the SDK returns a digital card id is a wallet row
        /// inserted with status Inactive and no tokenized id yet; the later digitization callback
        /// fills in the token and activates it. Enrolment runs last with the activation code from
        /// the digitization result.
        /// </summary>
        public async Task AcceptTermsAndConditionsAsync(
            EPayTermsAndConditionInformationBase ePayTermsAndConditionInformationBase,
            CancellationToken cancellationToken)
        {
            // Only the concrete type produced by GetTermsAndConditionsInternalAsync carries the
            // authentication data and the SDK terms object needed below.
            if (!(ePayTermsAndConditionInformationBase is EPayTermsAndConditionInformation))
            {
                TrackAndThrowArgumentException("Unable to accept this kind of terms and conditions");
            }

            var epayTermsAndConditions = (EPayTermsAndConditionInformation)ePayTermsAndConditionInformationBase;
            if (string.IsNullOrWhiteSpace(epayTermsAndConditions?.AuthenticationData))
            {
                TrackAndThrowArgumentNullException(nameof(epayTermsAndConditions.AuthenticationData));
            }

            var technicalConfiguration = await _countryTechnicalConfigurationProvider
                .GetTechnicalConfigurationAsync(cancellationToken, true).ConfigureAwait(true);
            cancellationToken.ThrowIfCancellationRequested();

            // The accept-language from the benefits API configuration is passed to the SDK; with
            // no configuration or no value it falls back to "en".
            var language = technicalConfiguration?.BenefitsApi?.AcceptLanguage ?? DefaultLanguage;

            var tcSession = epayTermsAndConditions.TermsAndConditions.Accept();

            var cardDigitizationResult = await _thalesSdkService
                .DigitizeAndSetDefaultCardAsync(tcSession, epayTermsAndConditions.AuthenticationData, language, cancellationToken)
                .ConfigureAwait(true);

            // An empty digital card id means the SDK did not digitize the card, so nothing is
            // stored locally.
            if (string.IsNullOrEmpty(cardDigitizationResult.DigitalCardId))
            {
                throw new VeltalixPayTermsAndConditionsException(VeltalixPayTermsAndConditionsErrorReason
                    .AcceptTermsAndConditionsFailed);
            }

            // The insert ignores the caller's token so that a card the SDK has already digitized
            // always gets its local row; cancellation is honoured only afterwards, before
            // enrolment.
            await _sqliteWalletCardRepository.InsertWalletCardStatusAsync(ServiceType, epayTermsAndConditions.CardRef,
                cardDigitizationResult.DigitalCardId, null, (short) DigitalCardStatus.Inactive, 1, false,
                CancellationToken.None);
            cancellationToken.ThrowIfCancellationRequested();

            await _thalesSdkService
                .EnrollIfNeededAsync(language, cardDigitizationResult.ActivationCode, cancellationToken);
        }

        #region Wallet Card

        /// <summary>
        /// Reads the default flag from the local row only, without asking the SDK; an unknown card
        /// returns false, a blank reference throws ArgumentNullException.
        /// </summary>
        public async Task<bool> IsDefaultCardAsync(string cardReference, CancellationToken cancellationToken)
        {
            var walletCard = await GetWalletCardByReferenceAsync(cardReference, cancellationToken).ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();

            if (walletCard == null)
            {
                return false;
            }

            return walletCard.IsPaymentDefaultCard;
        }

        /// <summary>
        /// Returns the local default row mapped to a WalletCard, or null when no row is marked
        /// default.
        /// </summary>
        public async Task<WalletCard> GetDefaultCardAsync(CancellationToken cancellationToken)
        {
            var walletCard = await _sqliteWalletCardRepository
                .GetDefaultWalletCardAsync(ServiceType, cancellationToken).ConfigureAwait(false);

            return ToWalletCard(walletCard);
        }

        /// <summary>
        /// Makes a card the default both in the SDK and locally. The SDK is updated first and the
        /// local default flag is written only when the SDK step succeeds or the card is already the
        /// SDK default, so the table never claims a default the SDK rejected. An unknown or blank
        /// reference returns or throws before any SDK call.
        /// </summary>
        public async Task SetAsDefaultCardAsync(string cardReference, CancellationToken cancellationToken)
        {
            var walletCard = await GetWalletCardByReferenceAsync(cardReference, cancellationToken);

            if (walletCard == null)
            {
                return;
            }

            var isDefaultCard = false;

            try
            {
                isDefaultCard = await _thalesSdkService
                    .IsDefaultPaymentCardAsync(walletCard.TokenizedCardId, cancellationToken);
            }
            catch (VeltalixPayWalletException ex) when (ex.Reason ==
                                                       VeltalixPayWalletErrorReason.CardNotRecognisedAsContactless)
            {
                // The card is not on the wallet, sync needed :
                await SyncAllCardsDigitalStatusWithExternalWalletAsync(cancellationToken);
                return;
            }
            
            if (!isDefaultCard)
            {
                try
                {
                    await _thalesSdkService.SetAsDefaultPaymentCardAsync(walletCard.TokenizedCardId, cancellationToken)
                        .ConfigureAwait(true);
                    // Tokens are replenished right after the switch so that the new default card
                    // has payment keys ready.
                    await _thalesSdkService.ReplenishTokensAsync(walletCard.TokenizedCardId, cancellationToken)
                        .ConfigureAwait(true);
                    _nativeNotificationService.CloseWalletNoDefaultCardNotification();
                }
                catch (VeltalixPayWalletException ex)
                    when (ex.Reason == VeltalixPayWalletErrorReason.TokenNotYetDigitized ||
                          ex.Reason == VeltalixPayWalletErrorReason.CardNotRecognisedAsContactless)
                {
                    // The sync corrects the local table, and the exception still reaches the
                    // caller so the UI can report the failure.
                    await SyncAllCardsDigitalStatusWithExternalWalletAsync(cancellationToken);
                    throw;
                }                
            }

            await _sqliteWalletCardRepository.SetDefaultWalletCardAsync(ServiceType, cardReference, cancellationToken);
        }

        // Returns true if the digitized card is on fingers and the default one
        public async Task<bool> SetAsDefaultCardTemporarilyIfNeededAsync(string cardRef,
            CancellationToken cancellationToken)
        {
            var walletCard = await GetWalletCardByReferenceAsync(cardRef, cancellationToken);
            cancellationToken.ThrowIfCancellationRequested();
            if (walletCard == null)
            {
                // A card reference with no local row is treated as invalid input rather than a
                // silent no-op.
                throw new ArgumentNullException(nameof(walletCard));
            }

            var isDefaultCard = await _thalesSdkService
                .IsDefaultPaymentCardAsync(walletCard.TokenizedCardId, cancellationToken)
                .ConfigureAwait(true);
            cancellationToken.ThrowIfCancellationRequested();

            if (isDefaultCard)
            {
                return true;
            }

            try
            {
                await _thalesSdkService.SetAsDefaultPaymentCardAsync(walletCard.TokenizedCardId, cancellationToken)
                    .ConfigureAwait(true);
                await _thalesSdkService.ReplenishTokensAsync(walletCard.TokenizedCardId, cancellationToken)
                    .ConfigureAwait(true);
                _nativeNotificationService.CloseWalletNoDefaultCardNotification();
                return false;
            }
            catch (VeltalixPayWalletException ex) when (ex.Reason ==
                                                       VeltalixPayWalletErrorReason.CardNotRecognisedAsContactless)
            {
                _eventTracker.Error(ex);
                await DeleteWalletCardAsync(walletCard.TokenizedCardId, cancellationToken).ConfigureAwait(true);
                throw;
            }
        }

        /// <summary>
        /// With no local default, the SDK default is cleared regardless of the reference. Otherwise
        /// only a reference equal to the local default clears it: the SDK default is unset, the
        /// no-default-card notification is shown, then the local flag is cleared. Any other
        /// reference does nothing.
        /// </summary>
        public async Task UnsetDefaultWalletCardAsync(string cardReference, CancellationToken cancellationToken)
        {
            var defaultWalletCard = await GetDefaultWalletCardAsync(cancellationToken).ConfigureAwait(true);

            if (defaultWalletCard == null)
            {
                await _thalesSdkService.UnsetDefaultPaymentCardAsync(cancellationToken).ConfigureAwait(true);
                return;
            }

            cancellationToken.ThrowIfCancellationRequested();


            // Comparison is ordinal and case-sensitive through string.Equals; a different card
            // leaves both defaults in place.
            if (!defaultWalletCard.CardReference.Equals(cardReference))
            {
                return;
            }

            await _thalesSdkService.UnsetDefaultPaymentCardAsync(cancellationToken).ConfigureAwait(true);
            _nativeNotificationService.ShowWalletNoDefaultCardNotification(Strings.VeltalixPay_Notification_Default_Card_Message);
            
            await _sqliteWalletCardRepository.UnsetDefaultWalletCardAsync(ServiceType, cardReference, cancellationToken);
        }

        /// <summary>
        /// Brings the SDK default back to the card marked default in the local table, typically
        /// after SetAsDefaultCardTemporarilyIfNeededAsync switched it. If the table has no default,
        /// the SDK default is cleared and the notification shown.
        /// </summary>
        public async Task RevertDefaultCardIfNeededAsync(CancellationToken cancellationToken)
        {
            var defaultCard = await GetDefaultWalletCardAsync(cancellationToken).ConfigureAwait(true);
            cancellationToken.ThrowIfCancellationRequested();

            if (defaultCard != null)
            {
                // Nothing is changed or replenished when the SDK already agrees with the table.
                if (await _thalesSdkService.IsDefaultPaymentCardAsync(defaultCard.TokenizedCardId, cancellationToken)
                    .ConfigureAwait(true))
                {
                    return;
                }

                await _thalesSdkService.SetAsDefaultPaymentCardAsync(defaultCard.TokenizedCardId, cancellationToken)
                    .ConfigureAwait(true);
                await _thalesSdkService.ReplenishTokensAsync(defaultCard.TokenizedCardId, cancellationToken)
                    .ConfigureAwait(true);
                _nativeNotificationService.CloseWalletNoDefaultCardNotification();
            }
            else
            {
                await _thalesSdkService.UnsetDefaultPaymentCardAsync(cancellationToken).ConfigureAwait(true);

                _nativeNotificationService.ShowWalletNoDefaultCardNotification(Strings
                    .VeltalixPay_Notification_Default_Card_Message);
            }
        }
        
        /// <summary>
        /// A null or empty reference completes immediately; otherwise deletion is requested through
        /// TriggerDeleteWalletCardAsync.
        /// </summary>
        public Task DeleteCardAsync(string cardRef, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(cardRef))
            {
                return Task.CompletedTask;
            }

            return TriggerDeleteWalletCardAsync(cardRef, cancellationToken);
        }

        /// <summary>
        /// Handles the SDK reporting that a token was removed. The local row found by tokenized id
        /// is deleted and its cache timestamp moved to now; if cards remain but none is default the
        /// no-default-card notification is shown. Subscribers of the status event then get the
        /// reference with CardNotRecognized, while OnCardDeleted is not raised on this path.
        /// Unknown tokens and rows without a reference are ignored.
        /// </summary>
        public async Task OnCardDeletedAsync(string tokenizedId, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(tokenizedId))
            {
                return;
            }

            var sqliteTableWalletCard = await _sqliteWalletCardRepository
                .GetWalletCardByTokenizedCardIdAsync(ServiceType, tokenizedId, cancellationToken).ConfigureAwait(true);

            if (string.IsNullOrWhiteSpace(sqliteTableWalletCard?.CardReference))
            {
                return;
            }

            //Remove sqlite table reference for this card
            await _sqliteWalletCardRepository.DeleteWalletCardByReferenceAsync(ServiceType,
                sqliteTableWalletCard.CardReference, cancellationToken).ConfigureAwait(true);

            //Update the last updated time on the digital cards list.
            await _cacheUpdateService.SetLastUpdateTimeAsync(CacheKey.DigitalCard(sqliteTableWalletCard.CardReference),
                DateTime.UtcNow, cancellationToken).ConfigureAwait(true);

            var defaultWallet = await _sqliteWalletCardRepository
                .GetDefaultWalletCardAsync(ServiceType, cancellationToken);

            var walletCardCount = await _sqliteWalletCardRepository
                .GetWalletCardCountAsync(ServiceType, cancellationToken);
            // Example: deleting the default card of three leaves two rows and no default, so the
            // notification appears; deleting the last card gives a count of 0 and no notification.
            if (defaultWallet == null && walletCardCount != 0)
            {
                _nativeNotificationService.ShowWalletNoDefaultCardNotification(Strings
                    .VeltalixPay_Notification_Default_Card_Message);
            }

            var args = new PaymentDigitizationEventArgs(sqliteTableWalletCard.CardReference,
                DigitalCardStatus.CardNotRecognized, false, CardDigitizationStatus.None);
            OnCardDigitizationStatusUpdatedInternal?.Invoke(this, args);
        }

        /// <summary>
        /// Maps a tokenized id to its local card and then follows the same deletion path as
        /// DeleteCardAsync; blank or unknown ids do nothing.
        /// </summary>
        public async Task DeleteCardByTokenAsync(string tokenizedId, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(tokenizedId))
            {
                return;
            }

            var card = await GetWalletCardByTokenizedCardIdAsync(tokenizedId, cancellationToken).ConfigureAwait(true);
            if (card == null)
            {
                return;
            }

            await TriggerDeleteWalletCardAsync(card.CardReference, cancellationToken).ConfigureAwait(true);
        }

        /// <summary>
        /// Update digital card status to suspended
        /// </summary>
        /// <param name="tokenizedId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task SetCardAsSuspendedAsync(string tokenizedId, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(tokenizedId))
            {
                return;
            }

            var sqliteTableWalletCard = await _sqliteWalletCardRepository
                .GetWalletCardByTokenizedCardIdAsync(ServiceType, tokenizedId,
                    cancellationToken).ConfigureAwait(true);

            if (string.IsNullOrWhiteSpace(sqliteTableWalletCard?.CardReference))
            {
                return;
            }

            // Status is updated through the tokenized id; the event carries the digitization
            // status still stored on the row read above.
            await UpdateWalletCardStatusAsync(tokenizedId,
                DigitalCardStatus.TemporarilySuspended,
                cancellationToken).ConfigureAwait(false);

            var args = new PaymentDigitizationEventArgs(sqliteTableWalletCard.CardReference,
                DigitalCardStatus.TemporarilySuspended, false,
                (CardDigitizationStatus)sqliteTableWalletCard.DigitizationCardStatus);
            OnCardDigitizationStatusUpdatedInternal?.Invoke(this, args);
        }

        #endregion

        /// <summary>
        /// Counts local wallet rows for ServiceType; GetTermsAndConditionsAsync uses zero to decide
        /// whether to stop services after a failure.
        /// </summary>
        public Task<int> GetCurrentDigitizationCountAsync(CancellationToken cancellationToken)
        {
            return _sqliteWalletCardRepository.GetWalletCardCountAsync(ServiceType, cancellationToken);
        }

        /// <summary>
        /// Handles an SDK digitization status report. The wallet row is located by tokenized id, or
        /// when that is blank or unknown through the current digitization row or the SDK's digital
        /// card id. The row is activated when the new status is Digitized, its digitization status
        /// stored, and the card made default when it has just become Digitized and no default
        /// exists. Subscribers then receive the card reference, status, default flag and new
        /// digitization status.
        /// </summary>
        public async Task UpdateCurrentDigitizationStatusAsync(
            CardDigitizationStatus cardDigitizationStatus, string tokenizedId,
            CancellationToken cancellationToken)
        {
            var digitalCardId = string.Empty;
            var digitalCardStatus = DigitalCardStatus.TemporarilySuspended;
            var isActive = false;
            string? cardReference = null;

            var digitizationCardStatus = CardDigitizationStatus.None;

            // Look for WalletCard object
            if (string.IsNullOrWhiteSpace(tokenizedId))
            {
                var walletCard = await _sqliteWalletCardRepository
                    .GetCurrentDigitizationAsync(ServiceType, cancellationToken).ConfigureAwait(true);
                digitalCardId = walletCard?.DigitalCardId;
                tokenizedId = walletCard?.TokenizedCardId;
                cardReference = walletCard?.CardReference;
                digitalCardStatus = walletCard is null
                    ? DigitalCardStatus.CardNotRecognized
                    : (DigitalCardStatus)walletCard.CardStatus;
                isActive = walletCard?.CardStatus == (short)DigitalCardStatus.Active;
                if (walletCard != null)
                {
                    digitizationCardStatus = (CardDigitizationStatus)walletCard.DigitizationCardStatus;
                }
            }
            else
            {
                var walletCard = await GetWalletCardByTokenizedCardIdAsync(tokenizedId, cancellationToken)
                        .ConfigureAwait(true);

                if (walletCard == null)
                {
                    // The SDK can resolve a digital card id from the token; without one the
                    // current digitization row is the only candidate.
                    var digitalId = _thalesSdkService.GetDigitalCardId(tokenizedId);
                    var walletCardEntity = digitalId == null
                        ? await _sqliteWalletCardRepository
                            .GetCurrentDigitizationAsync(ServiceType, cancellationToken).ConfigureAwait(true)
                        : await _sqliteWalletCardRepository
                            .GetWalletCardByDigitalCardIdAsync(ServiceType, digitalId, cancellationToken)
                            .ConfigureAwait(true);

                    if (string.IsNullOrWhiteSpace(walletCardEntity?.CardReference))
                    {
                        // No matching row with a card reference means there is nothing to update,
                        // so the report is dropped silently.
                        return;
                    }

                    walletCard = ToWalletCard(walletCardEntity);
                }

                digitalCardStatus = walletCard.CardStatus;
                isActive = walletCard.CardStatus == DigitalCardStatus.Active;
                cardReference = walletCard.CardReference;
                digitalCardId = walletCard.DigitalCardId;

                // A row inserted by AcceptTermsAndConditionsAsync has no tokenized id yet; the
                // first report carrying a token stores it so later lookups by token succeed.
                if (string.IsNullOrEmpty(walletCard.TokenizedCardId))
                {
                    await UpdateWalletCardTokenizedCardIdAsync(walletCard.CardReference, tokenizedId, cancellationToken)
                        .ConfigureAwait(true);
                }
            }

            // Reached when the located row has no digital card id, including when no row is found
            // on the blank-token path; callers get an exception instead of a silent return.
            if (string.IsNullOrWhiteSpace(digitalCardId))
            {
                //This can happen when undigitizing a card. We do ignore it.
                throw new GeneralPaymentException(ServiceType, "No digitization in progress");
            }

            // Example: a row stored as Inactive receiving Digitized is switched to Active and the
            // event carries Active; an already Active row keeps its status.
            if (!isActive &&
                cardDigitizationStatus == CardDigitizationStatus.Digitized)
            {
                await UpdateWalletCardStatusAsync(tokenizedId, DigitalCardStatus.Active,
                    cancellationToken).ConfigureAwait(true);
                digitalCardStatus = DigitalCardStatus.Active;
            }

            await UpdateWalletCardDigitizationStatusAsync(digitalCardId,
                cardDigitizationStatus, cancellationToken).ConfigureAwait(true);

            var currentDigitization = await GetDefaultCardAsync(cancellationToken).ConfigureAwait(true);
            var isDefault = false;
            // In the tokenized-id branch digitizationCardStatus is never assigned and stays None,
            // so there only the new Digitized status and the absence of a local default decide
            // whether this card becomes default.
            if (digitizationCardStatus != CardDigitizationStatus.Digitized &&
                cardDigitizationStatus == CardDigitizationStatus.Digitized &&
                currentDigitization == null)
            {
                await SetAsDefaultCardAsync(cardReference, cancellationToken).ConfigureAwait(true);
                isDefault = true;
            }

            var args = new PaymentDigitizationEventArgs(cardReference, digitalCardStatus, isDefault,
                cardDigitizationStatus);

            OnCardDigitizationStatusUpdatedInternal?.Invoke(this, args);
        }
        
        /// <summary>
        /// Reports a failed SDK deletion to subscribers with the row's current status and default
        /// flag and DeletionFailed; blank tokens and unknown rows are ignored and nothing in the
        /// table changes.
        /// </summary>
        public async Task OnCardDeletionFailedAsync(string tokenId, CancellationToken cancellationToken)
        {
            if (string.IsNullOrWhiteSpace(tokenId))
            {
                return;
            }

            var walletCard = await _sqliteWalletCardRepository
                .GetWalletCardByTokenizedCardIdAsync(ServiceType, tokenId, cancellationToken).ConfigureAwait(false);

            if (walletCard is null)
            {
                return;
            }

            var args = new PaymentDigitizationEventArgs(walletCard.CardReference,
                (DigitalCardStatus)walletCard.CardStatus,
                walletCard.IsPaymentDefaultCard, CardDigitizationStatus.DeletionFailed);
            OnCardDigitizationStatusUpdatedInternal?.Invoke(this, args);
        }

        /// <summary>
        /// Despite the single-digitization wording, this replenishes every recognised token that
        /// reports it needs replenishing.
        /// </summary>
        public Task ReplenishCurrentDigitizationAsync(CancellationToken cancellationToken)
        {
            return ReplenishAllPaymentTokensAsync(cancellationToken);
        }

        #region Private methods

        /// <summary>
        /// Same as GetDefaultCardAsync, but it throws if the token was cancelled after the read.
        /// </summary>
        private async Task<WalletCard> GetDefaultWalletCardAsync(CancellationToken cancellationToken)
        {
            var walletCard = await _sqliteWalletCardRepository
                .GetDefaultWalletCardAsync(ServiceType, cancellationToken).ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();

            return ToWalletCard(walletCard);
        }

        /// <summary>
        /// Not marked async, so a blank reference throws ArgumentNullException synchronously at the
        /// call rather than inside the returned task.
        /// </summary>
        public Task<WalletCard> GetWalletCardByReferenceAsync(string cardReference, CancellationToken cancellationToken)
        {
            if (string.IsNullOrWhiteSpace(cardReference))
            {
                throw new ArgumentNullException(cardReference);
            }

            return GetWalletCardByReferenceInternalAsync(cardReference, cancellationToken);
        }

        private async Task<WalletCard> GetWalletCardByReferenceInternalAsync(string cardReference,
            CancellationToken cancellationToken)
        {
            var walletCard = await _sqliteWalletCardRepository
                .GetWalletCardByReferenceAsync(ServiceType, cardReference, cancellationToken).ConfigureAwait(false);

            return ToWalletCard(walletCard);
        }

        /// <summary>
        /// Returns null for an unknown token, since ToWalletCard maps a missing entity to null.
        /// </summary>
        private async Task<WalletCard> GetWalletCardByTokenizedCardIdAsync(string tokenizedCardId,
            CancellationToken cancellationToken)
        {
            var walletCard = await _sqliteWalletCardRepository
                .GetWalletCardByTokenizedCardIdAsync(ServiceType, tokenizedCardId, cancellationToken).ConfigureAwait(false);

            return ToWalletCard(walletCard);
        }

        /// <summary>
        /// Unknown cards report CardNotRecognized instead of throwing; a blank reference still
        /// throws through GetWalletCardByReferenceAsync.
        /// </summary>
        public async Task<DigitalCardStatus> GetDigitalCardStatusAsync(string cardRef,
            CancellationToken cancellationToken)
        {
            var walletCard = await GetWalletCardByReferenceAsync(cardRef, cancellationToken)
                .ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();

            if (walletCard == null)
            {
                return DigitalCardStatus.CardNotRecognized;
            }

            return walletCard.CardStatus;
        }

        /// <summary>
        /// Always throws after logging; the two-argument constructor uses the text as the exception
        /// message, not as the parameter name.
        /// </summary>
        private void TrackAndThrowArgumentNullException(string nameOfVariable, Exception? exception = null)
        {
            var content = $"ArgumentNullException {nameOfVariable}";
            _eventTracker.Diagnostic(Tag, content);
            throw new ArgumentNullException(content, exception);
        }

        // Do not remove, it supports track the current state. . 
        private void TrackAndThrowArgumentException(string message)
        {
            _eventTracker.Diagnostic(Tag, message);
            throw new ArgumentException(message);
        }

        /// <summary>
        /// Converts the model's enum fields to shorts as the repository stores them, keeping the
        /// default flag and tokenized id as given.
        /// </summary>
        private Task InsertWalletCardStatusAsync(WalletCard walletCard, CancellationToken cancellationToken)
        {
            return _sqliteWalletCardRepository.InsertWalletCardStatusAsync(ServiceType, walletCard.CardReference,
                walletCard.DigitalCardId, walletCard.TokenizedCardId, (short) walletCard.CardStatus,
                (short) walletCard.DigitizationCardStatus, walletCard.IsPaymentDefaultCard, cancellationToken);
        }
        /// <summary>
        /// Writes the new digitization status through GetAndUpdateStatusAsync and moves the card's
        /// cache timestamp to now only when a row was found, which is when a reference comes back.
        /// </summary>
        private async Task<CardDigitizationStatus> UpdateWalletCardDigitizationStatusAsync(string digitalCardId,
            CardDigitizationStatus cardDigitizationStatus, CancellationToken cancellationToken)
        {
            (string cardReference, CardDigitizationStatus newStatus) = await GetAndUpdateStatusAsync(digitalCardId, cardDigitizationStatus, cancellationToken)
                .ConfigureAwait(true);

            if (!string.IsNullOrWhiteSpace(cardReference))
            {
                await _cacheUpdateService.SetLastUpdateTimeAsync(CacheKey.DigitalCard(cardReference),
                        DateTime.UtcNow,
                        cancellationToken)
                    .ConfigureAwait(false);
            }

            return newStatus;
        }

        private Task UpdateWalletCardStatusAsync(string tokenizedCardId, DigitalCardStatus walletCardStatus,
            CancellationToken cancellationToken)
        {
            return _sqliteWalletCardRepository.UpdateWalletCardStatusAsync(ServiceType, tokenizedCardId,
                (short) walletCardStatus, cancellationToken);
        }
        
        private Task UpdateWalletCardTokenizedCardIdAsync(string cardReference, string tokenizedCardId,
            CancellationToken cancellationToken)
        {
            return _sqliteWalletCardRepository.UpdateWalletCardTokenizedCardIdAsync(ServiceType, cardReference,
                tokenizedCardId, cancellationToken);
        }

        /// <summary>
        /// Returns an empty reference and None without writing anything when no row has this
        /// digital card id; otherwise updates the status and returns the row's reference with the
        /// status just written.
        /// </summary>
        private async Task<(string cardReference, CardDigitizationStatus newStatus)> GetAndUpdateStatusAsync(
            string digitalCardId, CardDigitizationStatus cardDigitizationStatus, CancellationToken cancellationToken)
        {
            string cardReference = string.Empty;
            var wallet = await _sqliteWalletCardRepository
                .GetWalletCardByDigitalCardIdAsync(ServiceType, digitalCardId, cancellationToken).ConfigureAwait(false);

            if (wallet is null)
            {
                // Return with cardReference an enum value None
                return (cardReference, CardDigitizationStatus.None);
            }

            cardReference = wallet.CardReference;

            await _sqliteWalletCardRepository.UpdateWalletCardDigitizationStatusAsync(ServiceType,
                digitalCardId, (int)cardDigitizationStatus, cancellationToken).ConfigureAwait(false);
            
            return (cardReference, cardDigitizationStatus);
        }

        /// <summary>
        /// Requests SDK deletion of a card's digital card. A card whose digitization timed out is
        /// removed locally first, with OnCardDeleted raised, and the SDK is still asked to delete
        /// it. If the SDK reports the card as not found, the local row is removed. On success the
        /// row stays; OnCardDeletedAsync removes rows by tokenized id. Other wallet exceptions are
        /// swallowed, and other exception types propagate.
        /// </summary>
        private async Task TriggerDeleteWalletCardAsync(string cardReference, CancellationToken cancellationToken)
        {
            var card = await GetWalletCardByReferenceAsync(cardReference, cancellationToken).ConfigureAwait(true);
            if (card == null)
            {
                return;
            }

            if (card.IsDigitizationTimeout)
            {
                await this.DeleteWalletCardByReferenceAsync(cardReference, cancellationToken).ConfigureAwait(true);
            }

            try
            {
                if (!IsSdkInitialized())
                {
                    // Uses the fast init so the deletion is not delayed by a full resync and
                    // backup restore.
                    await InitSdkFastAndWaitAsync(cancellationToken).ConfigureAwait(true);
                }

                await _thalesSdkService.DeletePaymentCardAsync(card.DigitalCardId, cancellationToken)
                    .ConfigureAwait(true);
            }
            catch (VeltalixPayWalletException exception)
            {
                if (exception.Reason == VeltalixPayWalletErrorReason.CardNotFound)
                {
                    await this.DeleteWalletCardByReferenceAsync(cardReference, cancellationToken).ConfigureAwait(true);
                }
            }
        }

        /// <summary>
        /// Deletes the row, moves the card's cache timestamp to now, and then raises OnCardDeleted;
        /// the event comes last so handlers see the table already updated.
        /// </summary>
        private async Task DeleteWalletCardByReferenceAsync(string cardReference, CancellationToken cancellationToken)
        {
            await _sqliteWalletCardRepository.DeleteWalletCardByReferenceAsync(ServiceType, cardReference,
                cancellationToken).ConfigureAwait(true);

            //Update the last updated time on the digital cards list.
            await _cacheUpdateService.SetLastUpdateTimeAsync(CacheKey.DigitalCard(cardReference), DateTime.UtcNow,
                    cancellationToken)
                .ConfigureAwait(true);

            OnCardDeletedInternal?.Invoke(null, (DigitalCardErrorKind.None, cardReference));
        }

        /// <summary>
        /// The repository returns the reference of the deleted card, used both as the cache key and
        /// in the OnCardDeleted arguments.
        /// </summary>
        private async Task DeleteWalletCardAsync(string tokenizedCardId, CancellationToken cancellationToken)
        {
            var card = await _sqliteWalletCardRepository
                .DeleteWalletCardAsync(ServiceType, tokenizedCardId, cancellationToken).ConfigureAwait(true);

            //Update the last updated time on the digital cards list.
            await _cacheUpdateService.SetLastUpdateTimeAsync(CacheKey.DigitalCard(card),
                DateTime.UtcNow, cancellationToken).ConfigureAwait(true);

            OnCardDeletedInternal?.Invoke(null, (DigitalCardErrorKind.None, card));
        }

        /// <summary>
        /// Ensures that at most one full sync runs at a time across all instances. A call made
        /// while a sync is running returns a completed task at once instead of waiting for it, so
        /// callers cannot assume the table is in sync when it returns.
        /// </summary>
        public Task SyncAllCardsDigitalStatusWithExternalWalletAsync(CancellationToken cancellationToken)
        {
            lock (SyncIsInProgressLock)
            {
                if (_syncIsInProgress)
                {
                    return Task.CompletedTask;
                }

                try
                {
                    _syncIsInProgress = true;
                    // The flag is set under the lock before the task starts, and
                    // RunSyncAndResetFlagAsync clears it when the sync ends, whether it succeeds
                    // or fails.
                    return RunSyncAndResetFlagAsync(cancellationToken);
                }
                catch (Exception)
                {
                    return Task.CompletedTask;
                }
            }
        }

        /// <summary>
        /// The finally block clears the flag even when the sync throws or is cancelled, so later
        /// syncs are not blocked.
        /// </summary>
        private async Task RunSyncAndResetFlagAsync(CancellationToken cancellationToken)
        {
            try
            {
                await InternalSyncAllCardsDigitalStatusWithExternalWalletAsync(cancellationToken).ConfigureAwait(true);
            }
            finally
            {
                lock (SyncIsInProgressLock)
                {
                    _syncIsInProgress = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds the local wallet table from the SDK token list. Each token not reported as
        /// CardNotRecognized is kept, replenished if needed and matched to a card from the cached
        /// card list; matched tokens get an inserted or updated row. Rows for tokens not in the
        /// kept list are then deleted and subscribers get a null status event. It returns early,
        /// changing nothing, when the SDK is not initialised, the cached card list is empty or
        /// fails, or the SDK returns no token list.
        /// </summary>
        private async Task InternalSyncAllCardsDigitalStatusWithExternalWalletAsync(
            CancellationToken cancellationToken)
        {
            if (!_thalesSdkService.IsSdkInitialized())
            {
                return;
            }

            IReadOnlyList<Card> cards = new List<Card>();

            try
            {
                // Cards come from cache only, so the sync does not wait on the network.
                cards = await _cardsService.GetCardsAsync(UpdateMode.LoadFromCache, cancellationToken)
                    .ConfigureAwait(true);

                if ((cards?.Count ?? 0) == 0)
                {
                    return;
                }
            }
            catch (Exception)
            {
                return;
            }

            var user = await _secureStorage.GetAsync("UserName").ConfigureAwait(true);

            var tokensList = await _thalesSdkService.GetTokensListAsync(cancellationToken)
                .ConfigureAwait(true);
            if (tokensList is null)
            {
                return;
            }

            // Collects digitized card ids of every recognised token, including tokens with no
            // matching card, which keeps their rows from removal below.
            var removeExceptList = new List<string>();

            foreach (var token in tokensList)
            {
                if (token.DigitalCardStatus != DigitalCardStatus.CardNotRecognized)
                {
                    removeExceptList.Add(token.DigitizedCardId);
                    if (token.ReplenishNeeded)
                    {
                        await ReplenishPaymentTokensAsync(token.IssuerTokenId, cancellationToken).ConfigureAwait(true);
                    }

                    var card = GetCardWithFpanDpan(cards, token);
                    if (card != null)
                    {
                        var wallet = await _sqliteWalletCardRepository.GetWalletCardByDigitalCardIdAsync(
                            ServiceType,
                            token.DigitizedCardId, cancellationToken).ConfigureAwait(true);

                        // A row whose digital card id now matches a different card is deleted and
                        // recreated so the id points at the right card reference.
                        if (wallet != null && !card.CardReference.Equals(wallet.CardReference))
                        {
                            await _sqliteWalletCardRepository.DeleteWalletCardByReferenceAsync(ServiceType,
                                wallet.CardReference, cancellationToken).ConfigureAwait(true);
                            wallet = null;
                        }

                        var isDefaultCard = await _thalesSdkService.IsDefaultPaymentCardAsync(
                            token.IssuerTokenId, cancellationToken).ConfigureAwait(true);

                        if (wallet == null)
                        {
                            var newWallet = new WalletCard
                            {
                                CardReference = card.CardReference,
                                ContactLessType = ServiceType,
                                DigitalCardId = token.DigitizedCardId,
                                TokenizedCardId = token.IssuerTokenId,
                                IsPaymentDefaultCard = isDefaultCard,
                                DigitizationCardStatus = CardDigitizationStatus.Digitized,
                                CardStatus = token.DigitalCardStatus,
                                User = user
                            };
                            await InsertWalletCardStatusAsync(newWallet, cancellationToken).ConfigureAwait(true);
                        }
                        else
                        {
                            await UpdateWalletCardStatusAsync(token.IssuerTokenId, token.DigitalCardStatus,
                                    cancellationToken)
                                .ConfigureAwait(true);
                        }
                    }
                }
            }

            cancellationToken.ThrowIfCancellationRequested();

            // With an empty token list the kept list is empty as well, and the repository receives
            // no ids to keep.
            await _sqliteWalletCardRepository.DeleteWalletCardsExceptAsync(ServiceType, removeExceptList,
                cancellationToken).ConfigureAwait(true);

            OnCardDigitizationStatusUpdatedInternal?.Invoke(this, null);
        }

        private Task ReplenishPaymentTokensAsync(string tokenizedCardId, CancellationToken cancellationToken)
        {
            return _thalesSdkService.ReplenishTokensAsync(tokenizedCardId, cancellationToken);
        }

        private async Task ReplenishAllPaymentTokensAsync(CancellationToken cancellationToken)
        {
            var tokens = await _thalesSdkService.GetTokensListAsync(cancellationToken).ConfigureAwait(true);
            if (tokens is null)
            {
                return;
            }

            foreach (var token in tokens)
            {
                if (token.DigitalCardStatus != DigitalCardStatus.CardNotRecognized && token.ReplenishNeeded)
                {
                    await ReplenishPaymentTokensAsync(token.IssuerTokenId, cancellationToken).ConfigureAwait(true);
                }
            }
        }

        /// <summary>
        /// Returns the first card, in list order, whose digitization details end with both the
        /// token's DPAN and FPAN last four digits; failing that for a card, its masked PAN ending
        /// with the FPAN last four also counts. Example: FpanLastFour "4321" matches a card with
        /// MaskedPan "**** 4321" even when no digitization detail matches.
        /// </summary>
        private static Card? GetCardWithFpanDpan(IReadOnlyList<Card> cards, TokenInformation token)
        {
            if (cards is null)
            {
                return null;
            }

            foreach (var card in cards)
            {
                foreach (var detail in card.DigitizationDetails)
                {
                    if (detail.DPanId.EndsWith(token.DpanLastFour) && detail.FPanId.EndsWith(token.FpanLastFour))
                        return card;
                }

                if (card.MaskedPan.EndsWith(token.FpanLastFour))
                    return card;
            }

            return null;
        }

        /// <summary>
        /// One-tap payments need no explicit trigger. Otherwise the payment is triggered; if the
        /// SDK reports NotSupportedException, a full initialisation runs and the trigger is tried
        /// once more, with any second failure going to the caller.
        /// </summary>
        public async Task BeginPaymentAsync(bool isOneTapPayment, CancellationToken cancellationToken)
        {
            if (isOneTapPayment)
            {
                return;
            }

            try
            {
                await _thalesSdkService.TriggerPaymentAsync(cancellationToken);
                return;
            }
            catch (NotSupportedException)
            {
                await InitSdkAndWaitAsync(cancellationToken);
            }

            await _thalesSdkService.TriggerPaymentAsync(cancellationToken);
        }

        public async Task CancelPaymentAsync(CancellationToken cancellationToken)
        {
            await _thalesSdkService.CancelPaymentAsync(cancellationToken);
        }

        /// <summary>
        /// Maps a stored entity to the model, casting the stored numbers to their enums; null in
        /// gives null out.
        /// </summary>
        private static WalletCard? ToWalletCard(WalletCardEntity? walletCardEntity) =>
            walletCardEntity is null
                ? null
                : new WalletCard
                {
                    User = walletCardEntity.User,
                    CardReference = walletCardEntity.CardReference,
                    DigitalCardId = walletCardEntity.DigitalCardId,
                    TokenizedCardId = walletCardEntity.TokenizedCardId,
                    IsPaymentDefaultCard = walletCardEntity.IsPaymentDefaultCard,
                    DigitizationCardStatus = (CardDigitizationStatus) walletCardEntity.DigitizationCardStatus,
                    CardStatus = (DigitalCardStatus) walletCardEntity.CardStatus,
                    ContactLessType = (ContactLessPayment) walletCardEntity.ContactLessType,
                    DigitizationOn = walletCardEntity.DigitizationOn
                };

        #endregion

        /// <summary>
        /// If returns true, the undelying operation will be retried.
        /// If returns false, the undelying operation will not be retried and the exception will be throwed.
        /// </summary>
        private async Task<bool> CheckTheExceptionAsync(Exception? exception, CancellationToken cancellationToken)
        {
            // Checked before the initialisation test, so an invalid configuration always leads to
            // a wipe and restore even when the SDK is not running.
            if (exception is EPaySdkException { Error: EPaySdkErrorTypes.InvalidMgConfiguration })
            {
                await WipeAndRestoreWalletAsync(cancellationToken);
                return true;
            }

            // For any other exception, an uninitialised SDK is treated as the cause: it is fully
            // initialised and the operation retried without looking at the exception type.
            if (!_thalesSdkService.IsSdkInitialized())
            {
                await InitSdkAndWaitAsync(cancellationToken);
                return true;
            }

            switch (exception)
            {
                case VeltalixPayWalletException veltalixPayWalletException:
                    switch (veltalixPayWalletException.Reason)
                    {
                        case VeltalixPayWalletErrorReason.GoogleApiDisabled:
                        {
                            await WipeAndRestoreWalletAsync(cancellationToken);
                            return true;
                        }
                        case VeltalixPayWalletErrorReason.PreconditionFailed:
                        {
                            await SyncAllCardsDigitalStatusWithExternalWalletAsync(cancellationToken);
                            return true;
                        }
                        // A cancelled request is turned into a payment error that asks for user
                        // interaction instead of being retried.
                        case VeltalixPayWalletErrorReason.RequestCanceled:
                        {
                            throw new GeneralPaymentException(ServiceType, exception.Message)
                            {
                                ErrorMessage = GeneralPaymentErrorMessage.UserInteractionRequired
                            };
                        }
                        default:
                        {
                            return false;
                        }
                    }

                case EPaySdkException { Error: EPaySdkErrorTypes.SyncNeeded }:
                {
                    await SyncAllCardsDigitalStatusWithExternalWalletAsync(cancellationToken);
                    return true;
                }

                case EPaySdkException { Error: EPaySdkErrorTypes.WSEFailed }:
                {
                    // Re-runs only the low-level init and wait, without the replenish, sync and
                    // default-card steps of InitSdkAndWaitAsync.
                    await InitSdkAndWaitInternalAsync(cancellationToken);
                    return true;
                }

                case EPaySdkException { Error: EPaySdkErrorTypes.CardStuck }:
                {
                    await WipeAndRestoreWalletAsync(cancellationToken);
                    return true;
                }
                case EPaySdkException _:
                {
                    return false;
                }
                case ServiceException serviceException:
                {
                    var message = $"Get T&C's failed : {serviceException.Message}";
                    _eventTracker.Diagnostic(Tag, message);
                    return false;
                }

                // Exception types not handled above are rethrown from here instead of returning
                // false.
                default:
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// Fast init skips the full resync and backup restore after a fresh start; both variants
        /// share the retry loop below.
        /// </summary>
        public Task InitSdkFastAndWaitAsync(CancellationToken cancellationToken)
        {
            return InitSdkAndWaitAsync(true, cancellationToken);
        }

        public Task InitSdkAndWaitAsync(CancellationToken cancellationToken)
        {
            return InitSdkAndWaitAsync(false, cancellationToken);
        }

        /// <summary>
        /// Up to three attempts. An already initialised SDK only gets tokens replenished, the
        /// backup restored if present and the default card reapplied. Otherwise the SDK is started
        /// and awaited, then tokens are replenished, a full init also syncs and restores, and the
        /// default card is reset. SdkNeedWipe backs up and wipes before retrying; WipeSqlite clears
        /// the local table and resyncs. Any other SDK exception just moves on to the next attempt,
        /// and if all three fail the method returns without error.
        /// </summary>
        private async Task InitSdkAndWaitAsync(bool isFastInit, CancellationToken cancellationToken)
        {
            const int retries = 3;
            for (var attempt = 0; attempt < retries; attempt++)
            {
                try
                {
                    if (IsSdkInitialized())
                    {
                        await ReplenishAllPaymentTokensAsync(cancellationToken);
                        await RestoreFromBackupIfNeededAsync(cancellationToken);
                        await ResetDefaultCardForLoggedUserAsync(cancellationToken);
                        break;
                    }

                    await InitSdkAndWaitInternalAsync(cancellationToken);
                    // Init may time out silently in InitSdkAndWaitInternalAsync, so the state is
                    // checked again and the attempt repeated.
                    if (!IsSdkInitialized())
                    {
                        continue;
                    }

                    await ReplenishAllPaymentTokensAsync(cancellationToken);
                    if (!isFastInit)
                    {
                        await SyncAllCardsDigitalStatusWithExternalWalletAsync(cancellationToken);
                        await RestoreFromBackupIfNeededAsync(cancellationToken);
                    }

                    await ResetDefaultCardForLoggedUserAsync(cancellationToken);
                    break;
                }
                catch (EPaySdkException exception)
                {
                    if (exception.Error == EPaySdkErrorTypes.SdkNeedWipe)
                    {
                        await BackupAndWipeWalletAsync(cancellationToken);
                        continue;
                    }

                    if (exception.Error == EPaySdkErrorTypes.WipeSqlite)
                    {
                        await _sqliteWalletCardRepository.WipeAllDataAsync(ServiceType, cancellationToken);
                        await SyncAllCardsDigitalStatusWithExternalWalletAsync(cancellationToken);
                        continue;
                    }
                }
            }
        }


        /// <summary>
        /// Fetches the technical configuration without the caller's token, starts the SDK with the
        /// wallet configuration and language, and then polls every 500 ms for initialisation. A
        /// missing wallet configuration throws ArgumentNullException. The 30-second limit ends the
        /// wait quietly, while cancellation by the caller makes the delay throw.
        /// </summary>
        private async Task InitSdkAndWaitInternalAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Diagnostic(Tag, "InitSdkAndWaitInternalAsync Get Technical Configuration");
            var technicalConfiguration = await _countryTechnicalConfigurationProvider
                .GetTechnicalConfigurationAsync(CancellationToken.None, true).ConfigureAwait(true);

            var language = technicalConfiguration?.BenefitsApi?.AcceptLanguage ?? DefaultLanguage;
            var walletConfiguration = technicalConfiguration?.Wallet;
            if (walletConfiguration is null)
            {
                _eventTracker.Diagnostic(Tag, "InitSdkAndWaitInternalAsync Wallet configuration null");
                throw new ArgumentNullException(nameof(walletConfiguration));
            }
            _eventTracker.Diagnostic(Tag, "InitSdkAndWaitInternalAsync InitSdk started");
            await _thalesSdkService.InitSdkAsync(walletConfiguration, language, cancellationToken);
            _eventTracker.Diagnostic(Tag, "InitSdkAndWaitInternalAsync InitSdk completed");

            if (IsSdkInitialized())
            {
                _eventTracker.Diagnostic(Tag, "InitSdkAndWaitInternalAsync Sdk is initialized");
                return;
            }

            // A timeout of 30sec is necessary because sometimes the onStarted is never called
            var cts = new CancellationTokenSource(TimeSpan.FromSeconds(InitCheckingTimeout));
            // Links the caller's token to the timeout source, so either one stops the polling
            // loop.
            cancellationToken.Register(() => cts.Cancel());

            var checkingCancellationToken = cts.Token;
            _eventTracker.Diagnostic(Tag, "InitSdkAndWaitInternalAsync Waiting for Sdk initialization");

            while (!checkingCancellationToken.IsCancellationRequested)
            {
                if (IsSdkInitialized())
                {
                    _eventTracker.Diagnostic(Tag, "InitSdkAndWaitInternalAsync Sdk is initialized");
                    return;
                }

                await Task.Delay(500, cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Reapplies the local default card to the SDK after initialisation, or clears the SDK
        /// default when the table has none; passing an empty reference hits the "no local default"
        /// branch of UnsetDefaultWalletCardAsync. Does nothing if the SDK is not initialised.
        /// </summary>
        public async Task ResetDefaultCardForLoggedUserAsync(CancellationToken cancellationToken)
        {
            if (!IsSdkInitialized())
            {
                return;
            }

            try
            {
                var defaultWalletCard = await GetDefaultWalletCardAsync(cancellationToken);
                if (defaultWalletCard == null)
                {
                    await UnsetDefaultWalletCardAsync(String.Empty, cancellationToken);
                    return;
                }

                await SetAsDefaultCardAsync(defaultWalletCard.CardReference, cancellationToken);
            }
            // Wallet has been wiped but the user was not logged
            catch (CryptographicException)
            {
                throw new EPaySdkException(EPaySdkErrorTypes.WipeSqlite, "Invalid data stored");
            }
        }

        /// <summary>
        /// Wipes SDK data and every local row for ServiceType without a backup, then raises a null
        /// status event so subscribers reload.
        /// </summary>
        public async Task WipeWalletAsync(CancellationToken cancellationToken)
        {
            _thalesSdkService.WipeSdkData();
            await _sqliteWalletCardRepository.WipeAllDataAsync(ServiceType, cancellationToken)
                .ConfigureAwait(true);
            OnCardDigitizationStatusUpdatedInternal?.Invoke(this, null);
        }

        /// <summary>
        /// Backs up and wipes everything; the backup is re-digitized only if the SDK is still
        /// initialised afterwards, otherwise it stays stored for a later InitSdkAndWaitAsync to
        /// restore.
        /// </summary>
        public async Task WipeAndRestoreWalletAsync(CancellationToken cancellationToken)
        {
            await BackupAndWipeWalletAsync(cancellationToken);
            cancellationToken.ThrowIfCancellationRequested();
            if (_thalesSdkService.IsSdkInitialized())
            {
                await RestoreFromBackupIfNeededAsync(cancellationToken);
            }

            OnCardDigitizationStatusUpdatedInternal?.Invoke(this, null);
        }

        /// <summary>
        /// The backup is taken before either wipe so RestoreFromBackupIfNeededAsync can find the
        /// cards afterwards; the SDK is wiped before the local table.
        /// </summary>
        private async Task BackupAndWipeWalletAsync(CancellationToken cancellationToken)
        {
            await _sqliteWalletCardRepository.BackupAllAsync(ServiceType, cancellationToken).ConfigureAwait(true);
            _thalesSdkService.WipeSdkData();
            cancellationToken.ThrowIfCancellationRequested();
            await _sqliteWalletCardRepository.WipeAllDataAsync(ServiceType, cancellationToken).ConfigureAwait(true);
        }

        /// <summary>
        /// Re-digitizes the backed-up cards that still appear in the fresh card list, then deletes
        /// the backup. Example: backup holds A and B, the service returns B and C, so only B is
        /// re-digitized and A is dropped. Each card's failure is only logged, so one bad card does
        /// not stop the rest. A null card list returns before wiping, leaving the backup for a
        /// later attempt.
        /// </summary>
        private async Task RestoreFromBackupIfNeededAsync(CancellationToken cancellationToken)
        {
            var backup = await _sqliteWalletCardRepository.GetWalletCardsFromBackupAsync(ServiceType, cancellationToken)
                .ConfigureAwait(true);
            cancellationToken.ThrowIfCancellationRequested();
            if (backup is null || backup.Count == 0)
            {
                return;
            }

            var cards = await _cardsService.GetCardsAsync(UpdateMode.CheckForUpdates, cancellationToken)
                .ConfigureAwait(true);
            if (cards is null)
            {
                return;
            }

            cancellationToken.ThrowIfCancellationRequested();

            var cardsToRestore = new List<string>();
            foreach (var wallet in backup)
            {
                cardsToRestore.Add(wallet.CardReference);
            }

            var finalCards = new List<Card>();
            foreach (var card in cards)
            {
                if (cardsToRestore.Contains(card.CardReference))
                {
                    finalCards.Add(card);
                }
            }

            // The table is cleared first so the rows inserted by AcceptTermsAndConditionsAsync are
            // the only ones left.
            await _sqliteWalletCardRepository.WipeAllDataAsync(ServiceType, cancellationToken).ConfigureAwait(true);
            cancellationToken.ThrowIfCancellationRequested();

            foreach (var card in finalCards)
            {
                try
                {
                    var termsAndConditions = await GetTermsAndConditionsAsync(card.CardClass, card.CardReference, cancellationToken)
                        .ConfigureAwait(true);
                    await AcceptTermsAndConditionsAsync(termsAndConditions, cancellationToken).ConfigureAwait(true);
                }
                catch (Exception exception)
                {
                    _eventTracker.Error(exception);
                }
            }

            await _sqliteWalletCardRepository.DeleteBackupAsync(ServiceType, cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Only closes the no-default-card notification; the token is not used.
        /// </summary>
        public Task StopServicesAsync(CancellationToken cancellationToken)
        {
            _nativeNotificationService.CloseWalletNoDefaultCardNotification();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Delegates directly to the SDK service.
        /// </summary>
        public void SetupCDCVM()
        {
            _thalesSdkService.SetupCDCVM();
        }
    }
}
