/*
 * Adds cards to Google Pay, reads each card's token status from the Tap and Pay service, and
 * mirrors the results in a local SQLite wallet-card table. A status check first tries the tokens
 * listed in the card's digitization details and then the locally stored token. Results are written
 * to the repository, and when a row changes, subscribers are notified on the UI thread.
 * Subscribing to DigitalCardStatusChanged registers a wallet-change callback. Each callback
 * cancels any pending refresh and starts a delayed, time-limited network reload of every card
 * through the same status check. Login runs that status check over the cached card list.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.Gms.Common.Apis;
using Android.OS;
using Com.Google.Android.Gms.Tapandpay;
using DradaDor.Base;
using DradaDor.Base.AppService;
using DradaDor.Base.Essentials;
using DradaDor.Base.Helpers;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Core.AppServices.Cards;
using DradaDor.Core.Modules.Payment;
using DradaDor.Core.Services;
using DradaDor.Core.Services.Payment;
using DradaDor.Droid.Base;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;
using DradaDor.Repository.Core.WalletCard;
using Plugin.CurrentActivity;
using OperationCanceledException = System.OperationCanceledException;
using TapAndPay = Com.Google.Android.Gms.Tapandpay.TapAndPay;

namespace DradaDor.Droid.Services.Payment.GPay;

public class GPayFacade : IPaymentFacade, IDisposable
{
    /// <summary>
    /// Seconds after which the token source of a callback-driven refresh cancels itself, bounding
    /// the delay, the network reload and every per-card status check.
    /// </summary>
    private const int ChangesCallbackTimeout = 60;
    /// <summary>
    /// Debounce delay. A callback arriving within it cancels the waiting refresh, so a burst of
    /// wallet changes leads to one reload.
    /// </summary>
    private const int ChangesCallbackDelayMs = 500;

    private readonly ITapAndPayService _tapAndPayService;
    private readonly IUserProfileService _userProfileService;
    private readonly ICardsAppServiceFactory _cardsAppServiceFactory;
    private readonly IScreenTracking _screenTracking;
    private readonly ISecureStorage _secureStorage;
    private readonly ISqliteWalletCardRepository _sqliteWalletCardRepository;
    private readonly IEventTracker _eventTracker;
    /// <summary>
    /// Token source of the refresh that is pending or running, or null when there is none.
    /// ChangesCallback replaces it and CancelTokenSource clears it.
    /// </summary>
    private CancellationTokenSource _ctsChangesCallbackTaskHandler;
    /// <summary>
    /// Cached compatibility result. It stays null until CheckDeviceCompatible runs, and that method
    /// sets it on every return path.
    /// </summary>
    private bool? _isDeviceCompatible;

    /// <summary>
    /// Static, so handlers added through any instance share one list, and RegisterForCallback on
    /// any instance sees all of them.
    /// </summary>
    private static event EventHandler<PaymentDigitizationEventArgs> DigitalCardStatusChangedLocal;

    public event EventHandler<PaymentDigitizationEventArgs> DigitalCardStatusChanged
    {
        add
        {
            DigitalCardStatusChangedLocal += value;
            // Re-evaluated after every add and remove, so the wallet-change registration follows
            // whether any handler remains.
            RegisterForCallback();
        }

        remove
        {
            DigitalCardStatusChangedLocal -= value;
            // Removing the last handler leaves the list null, which makes RegisterForCallback
            // unregister.
            RegisterForCallback();
        }
    }

    public ContactLessPayment ServiceType => ContactLessPayment.GooglePay;
    /// <summary>
    /// The device checks run only on the first read; later reads return the cached value.
    /// </summary>
    public bool IsDeviceCompatible => _isDeviceCompatible ?? CheckDeviceCompatible();

    /// <summary>
    /// Null when no activity is current or the current one is not an ActivityBase. Callers that
    /// need an activity check for null.
    /// </summary>
    private ActivityBase CurrentActivity => CrossCurrentActivity.Current?.Activity as ActivityBase;

    private readonly string Tag = "Wallet - GPayFacade";

    public GPayFacade(
        ITapAndPayService tapAndPayService,
        IUserProfileService userProfileService,
        ICardsAppServiceFactory cardsAppServiceFactory,
        IScreenTracking screenTracking,
        ISecureStorage secureStorage,
        ISqliteWalletCardRepository sqliteWalletCardRepository,
        IEventTracker eventTracker)
    {
        _tapAndPayService = tapAndPayService;
        _userProfileService = userProfileService;
        _cardsAppServiceFactory = cardsAppServiceFactory;
        _screenTracking = screenTracking;
        _secureStorage = secureStorage;
        _sqliteWalletCardRepository = sqliteWalletCardRepository;
        _eventTracker = eventTracker;
    }

    /// <summary>
    /// Three checks in order: Android Lollipop or later, NFC host card emulation, and a non-null
    /// Tap and Pay client. The using disposes the client as soon as the check ends.
    /// </summary>
    private bool CheckDeviceCompatible()
    {
        if (Build.VERSION.SdkInt < BuildVersionCodes.Lollipop)
        {
            _isDeviceCompatible = false;
            return false;
        }

        var context = Application.Context;

        if (context.PackageManager?.HasSystemFeature(PackageManager.FeatureNfcHostCardEmulation) != true)
        {
            _isDeviceCompatible = false;
            return false;
        }

        using var client = TapAndPay.GetClient(context);
        if (client == null)
        {
            _isDeviceCompatible = false;
            return false;
        }

        _isDeviceCompatible = true;

        return true;
    }

    /// <summary>
    /// Raises the event on the current activity's UI thread. With no current activity, listeners
    /// are not called at all. The digitization status in the args is always Pending.
    /// </summary>
    private void InvokeChangesListeners(string cardReference, DigitalCardStatus digitalCardStatus, bool isDefault)
    {
        (CurrentActivity as Activity)?.RunOnUiThread(() => DigitalCardStatusChangedLocal?.Invoke(this,
            new PaymentDigitizationEventArgs(cardReference, digitalCardStatus, isDefault, CardDigitizationStatus.Pending)));
    }

    private void ChangesCallback()
    {
        CancelTokenSource();

        // Keeps a local copy so the task gets this source's token even if a later callback
        // replaces the field.
        var cancellationTokenSource = _ctsChangesCallbackTaskHandler = new CancellationTokenSource(TimeSpan.FromSeconds(ChangesCallbackTimeout));
        // Not awaited; exceptions, including cancellation from the timeout or a newer callback, go
        // to FireAndForgetSafeAsync.
        ChangesCallbackAsync(cancellationTokenSource.Token).FireAndForgetSafeAsync();
    }

    private async Task ChangesCallbackAsync(CancellationToken cancellationToken)
    {
        // Throws if the source is cancelled during the delay, so a superseded refresh never loads
        // cards.
        await Task.Delay(ChangesCallbackDelayMs, cancellationToken);

        cancellationToken.ThrowIfCancellationRequested();

        _eventTracker.Diagnostic(Tag, "Wallet - Changes in the wallet");

        // Requests cards with UpdateMode.Network, whereas the login sync uses UpdateMode.None.
        var iappservice = await _cardsAppServiceFactory.GetCardsAsync(UpdateMode.Network, cancellationToken)
            .ConfigureAwait(false);
        var cards = await iappservice.GetAsync(cancellationToken)
            .ConfigureAwait(false);

        cancellationToken.ThrowIfCancellationRequested();

        // Cards are checked one after another. Each check may write to the repository and raise
        // the event.
        foreach (var card in cards)
        {
            await GetDigitalCardStatusAsync(card, cancellationToken)
                .ConfigureAwait(false);
        }

        // Cancels, disposes and clears whatever source the field holds once all cards are done.
        CancelTokenSource();
    }

    private void RegisterForCallback()
    {
        // A null delegate gives a null length, and null > 0 is false, so the code unregisters.
        if (DigitalCardStatusChangedLocal?.GetInvocationList().Length > 0)
        {
            _tapAndPayService.RegisterForChanges(ChangesCallback);
        }
        else
        {
            _tapAndPayService.UnRegisterForChanges();
        }
    }

    /// <summary>
    /// Loads the card by reference, then runs the same flow as the Card overload.
    /// </summary>
    public async Task NavigateToPaymentAsync(string navigationFrom, string productRef, string cardClass, string cardRef, CancellationToken cancellationToken)
    {
        var iappservice = await _cardsAppServiceFactory.GetCardByReferenceAsync(cardRef, cancellationToken)
            .ConfigureAwait(false);
        var card = await iappservice.GetAsync(cancellationToken)
            .ConfigureAwait(false);
        await NavigateToPaymentAsync(navigationFrom, card, cancellationToken);
    }

    /// <summary>
    /// Logs the click, then translates two error cases from the internal flow. Any other exception
    /// propagates unchanged.
    /// </summary>
    public async Task NavigateToPaymentAsync(string navigationFrom, Card card, CancellationToken cancellationToken)
    {
        if (card == null) throw new ArgumentNullException(nameof(card));
        try
        {
            _eventTracker.Click(card.ProductReference, "SetUpWallet", navigationFrom, "GpayDigitization");
            await NavigateToPaymentInternalAsync(card, cancellationToken).ConfigureAwait(true);
        }
        catch (GeneralPaymentException ex) when (ex.ErrorCode == (int)TapAndPayStatusCodes.TapAndpayAttestationError)
        {
            // Attestation failure: the exception is flagged so the caller can ask the user to
            // download services, then rethrown.
            ex.RequestUserAction = RequestUserActions.DownloadServices;
            throw;
        }
        catch (GeneralPaymentException ex) when (ex.ErrorCode == CommonStatusCodes.Canceled)
        {
            // Cancellation is swallowed after a diagnostic. This includes the null-token case,
            // which the internal method throws with CommonStatusCodes.Canceled.
            _eventTracker.Diagnostic(Tag, "GPay digitization canceled");
        }
    }

    /// <summary>
    /// Flow: skip cards already in the wallet, load fresh data in parallel, check the token cap,
    /// run Google Pay provisioning, then store the new token locally as Pending.
    /// </summary>
    private async Task NavigateToPaymentInternalAsync(Card card, CancellationToken cancellationToken)
    {
        var activity = CurrentActivity;
        if (activity == null)
        {
            throw new ApplicationException("Application not initialized, Activity not found");
        }

        if (card == null) throw new ArgumentNullException(nameof(card));

        if (string.IsNullOrWhiteSpace(card.CardClass)) throw new ArgumentNullException(nameof(card.CardClass));
        if (string.IsNullOrWhiteSpace(card.CardReference)) throw new ArgumentNullException(nameof(card.CardReference));

        var sqlWalletCard = await _sqliteWalletCardRepository.GetWalletCardByReferenceAsync(ServiceType, card.CardReference, cancellationToken)
            .ConfigureAwait(true);

        // A stored row with any status other than Removed means the card is already in the wallet,
        // so nothing happens. A Removed row lets the user add the card again.
        if (sqlWalletCard != null && sqlWalletCard.CardStatus != (int)DigitalCardStatus.DigitalCardRemoved)
        {
            return;
        }

        // The card, profile, digitization data and wallet id tasks are started without awaiting,
        // so the four calls overlap.
        var cardsTask = (await _cardsAppServiceFactory.GetCardByReferenceAsync(card.CardReference, cancellationToken)
            .ConfigureAwait(false)).GetAsync(cancellationToken);
        var userProfileTask = _userProfileService.GetUserProfileAsync(cancellationToken);

        // Tells the digitization data request which wallet the data is for.
        var cardDigitization = new CardDigitization { Wallet = ServiceType };

        var appServiceTask = await _cardsAppServiceFactory.GetCardDigitizationDataAsync(card.CardClass, card.CardReference,
            cardDigitization, cancellationToken);

        var cardDigitizationTask =
            appServiceTask.GetAsync(cancellationToken);

        var walletIdTask = _tapAndPayService.CreateOrGetWalletIdAsync(activity, cancellationToken);

        // A failure in any of the four tasks throws here, before the individual awaits.
        await Task.WhenAll(cardsTask, userProfileTask, cardDigitizationTask, walletIdTask)
            .ConfigureAwait(true);

        cancellationToken.ThrowIfCancellationRequested();

        // These tasks are already complete, so the awaits only unwrap the results.
        var cardHttp = await cardsTask;
        var userProfile = await userProfileTask;
        var cardDigitizationData = await cardDigitizationTask;

        // An empty or blank wallet id is reported as Google Pay not available on the device.
        if (string.IsNullOrWhiteSpace(await walletIdTask))
        {
            throw new GeneralPaymentException(ServiceType, "Google pay is not available", true)
            {
                ErrorMessage = GeneralPaymentErrorMessage.NotAvailableOnDevice,
            };
        }
        if (cardHttp == null) throw new ArgumentNullException("Card");
        if (cardDigitizationData == null) throw new ArgumentNullException(nameof(cardDigitizationData));
        if (userProfile == null) throw new ArgumentNullException(nameof(userProfile));

        // Counts the digitization details of the caller's card, not the reloaded one. A card whose
        // count equals or exceeds the cap gets no new token.
        if (card.DigitizationDetails?.Count >= WalletConstants.MaxNumberOfDigitizationTokens)
        {
            throw new GeneralPaymentException(ContactLessPayment.GooglePay, "MaxNumberOfDigitizations", false)
            {
                ErrorMessage = GeneralPaymentErrorMessage.CanNotBeWehRegisteredForPayments,
            };
        }
        // Network and token provider are fixed to Mastercard. The encrypted pass data comes from
        // the digitization response.
        var tokenId = await _tapAndPayService.StartTapAndPayAsync(activity, cardHttp, userProfile,
                cardDigitizationData.EncryptedPassData, TapAndPay.CardNetworkMastercard, TapAndPay.TokenProviderMastercard)
            .ConfigureAwait(true);
        // A null token id is treated as a user cancel, which NavigateToPaymentAsync swallows.
        if (tokenId == null)
        {
            throw new GeneralPaymentException(ServiceType, "Invalid token result", true)
            {
                ErrorCode = CommonStatusCodes.Canceled,
            };
        }

        // Without a stored user name, the flow ends with OperationCanceledException before any
        // local row is written.
        var user = await _secureStorage.GetAsync("UserName").ConfigureAwait(true);
        if (string.IsNullOrEmpty(user))
        {
            throw new OperationCanceledException();
        }

        var walletCard = new WalletCard
        {
            CardReference = card.CardReference,
            DigitalCardId = tokenId,
            TokenizedCardId = tokenId,
            IsPaymentDefaultCard = false,
            DigitizationCardStatus = CardDigitizationStatus.Pending,
            User = user
        };

        // The token id is stored as both the digital and the tokenized card id, with Mastercard as
        // provider, Pending status and not default.
        await _sqliteWalletCardRepository.InsertWalletCardStatusAsync(ServiceType, walletCard.CardReference,
            walletCard.DigitalCardId, walletCard.TokenizedCardId, (short)TapAndPay.TokenProviderMastercard,
            (int)walletCard.DigitizationCardStatus, walletCard.IsPaymentDefaultCard, cancellationToken).ConfigureAwait(true);
    }

    /// <summary>
    /// Order: each listed token in turn, and the first status other than Removed wins. Next comes
    /// the locally stored token. Only when all of these report Removed is the local row deleted.
    /// Example: details [A, B], A is Removed and B is Active, so B's Active is returned.
    /// </summary>
    public async Task<DigitalCardStatus> GetDigitalCardStatusAsync(Card card, CancellationToken cancellationToken)
    {
        // With no listed tokens, the locally stored token is the only source.
        if (card?.DigitizationDetails == null || card.DigitizationDetails?.Count == 0)
        {
            var tokenStatus = await GetDigitalStatusForSqlTokenAsync(card, cancellationToken).ConfigureAwait(false);
            if (tokenStatus != DigitalCardStatus.DigitalCardRemoved)
            {
                return tokenStatus;
            }

            await RemoveCardIfExistsFromDbAsync(card, cancellationToken)
                .ConfigureAwait(false);
            return DigitalCardStatus.DigitalCardRemoved;
        }

        foreach (var digitizationDetail in card.DigitizationDetails)
        {
            var status = await InternalGetDigitalCardStatusAsync(card, digitizationDetail, cancellationToken)
                .ConfigureAwait(false);
            if (status != DigitalCardStatus.DigitalCardRemoved)
            {
                return status;
            }
        }

        // No listed token is live, so the stored token is checked, since it can differ from the
        // listed ones.
        var result = await GetDigitalStatusForSqlTokenAsync(card, cancellationToken).ConfigureAwait(false);
        if (result != DigitalCardStatus.DigitalCardRemoved)
        {
            return result;
        }

        // last case is removed
        await RemoveCardIfExistsFromDbAsync(card, cancellationToken)
            .ConfigureAwait(false);
        return DigitalCardStatus.DigitalCardRemoved;
    }

    /// <summary>
    /// Queries the wallet for one token. When that token is not Removed, it also reads the default
    /// flag and upserts the row, raising the event only if the repository reports a change.
    /// </summary>
    private async Task<DigitalCardStatus> InternalGetDigitalCardStatusAsync(Card card,
        DigitizationDetail cardDigitizationDetail, CancellationToken cancellationToken)
    {
        var result = await _tapAndPayService.GetDigitalCardStatusAsync(cardDigitizationDetail.DPanId, cancellationToken)
            .ConfigureAwait(false);

        cancellationToken.ThrowIfCancellationRequested();

        // Removed returns without touching the repository; the caller decides whether to delete
        // the row.
        if (result == DigitalCardStatus.DigitalCardRemoved)
        {
            return DigitalCardStatus.DigitalCardRemoved;
        }

        bool isDefault;
        // A failing default lookup is treated as not default, so the status read still succeeds.
        try
        {
            isDefault = await _tapAndPayService.IsDefaultPaymentCardAsync(cardDigitizationDetail.DPanId, cancellationToken)
                .ConfigureAwait(false);
        }
        catch (Exception)
        {
            isDefault = false;
        }

        cancellationToken.ThrowIfCancellationRequested();

        // The DPanId is passed as both the digital and the tokenized card id.
        var anyUpdate = await _sqliteWalletCardRepository.InsertWalletCardStatusIfNeededAsync(ServiceType, card.CardReference,
            cardDigitizationDetail.DPanId, cardDigitizationDetail.DPanId, (int)result, isDefault, cancellationToken).ConfigureAwait(false);

        cancellationToken.ThrowIfCancellationRequested();

        if (anyUpdate)
        {
            InvokeChangesListeners(card.CardReference, result, isDefault);
        }

        return result;
    }

    /// <summary>
    /// Checks the token from the local row against the wallet. A null card or a missing row gives
    /// Removed.
    /// </summary>
    private async Task<DigitalCardStatus> GetDigitalStatusForSqlTokenAsync(Card card,
        CancellationToken cancellationToken)
    {
        if (card == null) return DigitalCardStatus.DigitalCardRemoved;
        var result = await _sqliteWalletCardRepository.GetWalletCardByReferenceAsync(ServiceType, card.CardReference, cancellationToken)
            .ConfigureAwait(false);
        if (result != null)
        {
            return await InternalGetDigitalCardStatusAsync(card, new DigitizationDetail { DPanId = result.DigitalCardId },
                cancellationToken).ConfigureAwait(false);
        }

        return DigitalCardStatus.DigitalCardRemoved;
    }

    /// <summary>
    /// The event is raised only when a row was actually deleted.
    /// </summary>
    private async Task RemoveCardIfExistsFromDbAsync(Card card, CancellationToken cancellationToken)
    {
        if ( await _sqliteWalletCardRepository.DeleteWalletCardByReferenceIfExistsAsync(ServiceType, card.CardReference, cancellationToken)
            .ConfigureAwait(false))
        {
            InvokeChangesListeners(card.CardReference, DigitalCardStatus.DigitalCardRemoved, false);
        }
    }

    /// <summary>
    /// Asks the wallet whether the stored token is the default. With no local row, the result is
    /// false.
    /// </summary>
    public async Task<bool> IsDefaultCardAsync(string cardReference, CancellationToken cancellationToken)
    {
        if (string.IsNullOrWhiteSpace(cardReference))
            throw new ArgumentNullException(nameof(cardReference));

        var walletCard = await _sqliteWalletCardRepository.GetWalletCardByReferenceAsync(ServiceType, cardReference, cancellationToken)
            .ConfigureAwait(false);

        cancellationToken.ThrowIfCancellationRequested();

        if (walletCard == null) return false;

        var result = await _tapAndPayService.IsDefaultPaymentCardAsync(walletCard.TokenizedCardId, cancellationToken)
            .ConfigureAwait(false);
        
        // The row is marked as default only when the wallet reports the card as the default.
        if (result)
            await _sqliteWalletCardRepository.SetDefaultWalletCardAsync(ServiceType, cardReference, cancellationToken);
        
        return result;
    }

    /// <summary>
    /// Only the locally stored token is known from a reference.
    /// </summary>
    public Task<DigitalCardStatus> IsDigitallyActiveCardAsync(string cardRef, CancellationToken cancellationToken)
    {
        // The card carries only its reference, so only the locally stored token is checked.
        return GetDigitalStatusForSqlTokenAsync(new Card { CardReference = cardRef }, cancellationToken);
    }

    /// <summary>
    /// The button depends only on isCardActive; the default flag comes from the wallet through
    /// IsDefaultCardAsync.
    /// </summary>
    public async Task<PaymentCardVisual> GetCardVisual(string cardRef, bool isCardActive, CancellationToken cancellationToken)
    {
        return new PaymentCardVisual
        {
            PaymentButton = isCardActive ? PaymentButtonType.AddToGoogleWallet : PaymentButtonType.None,
            IsDefaultCard = await IsDefaultCardAsync(cardRef, cancellationToken).ConfigureAwait(false)
        };
    }

    /// <summary>
    /// Only setting a card as default is supported; false throws. The method returns quietly when
    /// there is no local row or no current activity.
    /// </summary>
    public async Task SetAsDefaultCardAsync(string cardRef, bool isDefault, CancellationToken cancellationToken)
    {
        if (string.IsNullOrWhiteSpace(cardRef))
            throw new ArgumentNullException(nameof(cardRef));

        if (!isDefault)
            throw new ArgumentException("Default can't be false", nameof(isDefault));

        var walletCard = await _sqliteWalletCardRepository.GetWalletCardByReferenceAsync(ServiceType, cardRef, cancellationToken)
            .ConfigureAwait(false);

        cancellationToken.ThrowIfCancellationRequested();

        if (walletCard == null) return;

        var acrivity = CurrentActivity;
        if (acrivity == null)
            return;

        var isDefaultResult = await _tapAndPayService.SetAsDefaultCardAsync(acrivity, walletCard.TokenizedCardId, cancellationToken)
            .ConfigureAwait(false);

        cancellationToken.ThrowIfCancellationRequested();

        // The local row changes only after the wallet confirms the new default.
        if (!isDefaultResult) return;

        var anyUpdate = await _sqliteWalletCardRepository.SetDefaultWalletCardAsync(ServiceType, cardRef, cancellationToken)
            .ConfigureAwait(false);

        if (anyUpdate)
        {
            // The event carries the stored status cast to the enum, with default set to true.
            InvokeChangesListeners(cardRef, (DigitalCardStatus)walletCard.CardStatus, true);
        }
    }

    /// <summary>
    /// Removes the token from the wallet. The local row is deleted only when the result is
    /// DeleteCardSuccess; other results leave it in place.
    /// </summary>
    public async Task DeleteCardAsync(string cardReference, CancellationToken cancellationToken)
    {
        if (string.IsNullOrWhiteSpace(cardReference)) throw new ArgumentNullException(nameof(cardReference));

        var walletCard = await _sqliteWalletCardRepository.GetWalletCardByReferenceAsync(ServiceType, cardReference, cancellationToken)
            .ConfigureAwait(true);

        cancellationToken.ThrowIfCancellationRequested();

        if (walletCard == null)
        {
            return;
        }

        var activity = CurrentActivity;
        if (activity == null)
        {
            return;
        }

        var result = await _tapAndPayService.DeletePaymentCardAsync(activity, walletCard.TokenizedCardId, cancellationToken)
            .ConfigureAwait(true);

        cancellationToken.ThrowIfCancellationRequested();

        if (result == DigitizationDeletionStatus.DeleteCardSuccess)
        {
            await _sqliteWalletCardRepository.DeleteWalletCardByReferenceAsync(ServiceType, cardReference, cancellationToken)
                .ConfigureAwait(true);
        }
    }

    /// <summary>
    /// Returns an empty visual when the card does not list Google Pay or the Google API is not
    /// connected. Otherwise it sets the button for active cards, the splash flag and the provider
    /// logo.
    /// </summary>
    public async Task<PaymentCardVisual> GetPaymentCardVisualAsync(Card card, CancellationToken cancellationToken)
    {
        if (card == null) throw new ArgumentNullException(nameof(card));

        var visual = new PaymentCardVisual();

        if (!IsCardSupport(card))
            return visual;

        if (!_tapAndPayService.IsGoogleApiConnected())
            return visual;

        visual.PaymentButton = card.Status == CardStatus.Active
            ? PaymentButtonType.AddToGoogleWallet
            : PaymentButtonType.None;

        visual.Splashscreen = await ShouldShowSplashScreenAsync(card, cancellationToken);
        visual.ProviderLogo = true;
        return visual;
    }

    /// <summary>
    /// A splash is shown only for an active card that is not in the wallet and whose splash has not
    /// been displayed. The screen key combines a fixed name with the product reference, card
    /// reference and card class.
    /// </summary>
    private async Task<bool> ShouldShowSplashScreenAsync(Card card, CancellationToken cancellationToken)
    {
        if (card == null) throw new ArgumentNullException(nameof(card));
        if (card.Status != CardStatus.Active) return false;

        var walletCard = await _sqliteWalletCardRepository.GetWalletCardByReferenceAsync(ServiceType, card.CardReference, cancellationToken);
        // A Removed row counts as not in the wallet, so the splash can show again.
        if (walletCard != null && walletCard.CardStatus != (int)DigitalCardStatus.DigitalCardRemoved)
            return false;

        return !_screenTracking.HasDisplayedScreen(new[] { "GooglePaySplashScreen", card.ProductReference, card.CardReference, card.CardClass });
    }

    /// <summary>
    /// On login, every cached card's status is refreshed, which updates or removes local rows.
    /// </summary>
    public Task WhenUserLoginAsync(CancellationToken cancellationToken)
    {
        return SyncDigitalizedCardWithGooglePay(cancellationToken);
    }

    /// <summary>
    /// Nothing happens on logout; local rows are left in place.
    /// </summary>
    public Task WhenUserLogoutAsync(CancellationToken cancellationToken)
    {
        return Task.CompletedTask;
    }

    private async Task SyncDigitalizedCardWithGooglePay(CancellationToken cancellationToken)
    {
        _eventTracker.Diagnostic(Tag, "Wallet - Sync With External Wallet");
        var iappservice = await _cardsAppServiceFactory.GetCardsAsync(UpdateMode.None, cancellationToken)
            .ConfigureAwait(false);

        var cards = await iappservice.GetAsync(cancellationToken)
            .ConfigureAwait(false);

        // A null card list ends the sync quietly.
        if (cards == null)
        {
            return;
        }

        cancellationToken.ThrowIfCancellationRequested();

        // Cards are checked one after another, in the same way as the callback-driven refresh.
        foreach (var card in cards)
        {
            await GetDigitalCardStatusAsync(card, cancellationToken)
                .ConfigureAwait(false);
        }
    }

    /// <summary>
    /// True only when the card's contactless payment list contains Google Pay. A null card or list
    /// gives false.
    /// </summary>
    private bool IsCardSupport(Card card) => card?.ContactLessPayments?.Contains(ServiceType) == true;

    /// <summary>
    /// Cancels, disposes and clears the pending refresh's token source. Null-safe, so repeated
    /// calls are harmless.
    /// </summary>
    private void CancelTokenSource()
    {
        _ctsChangesCallbackTaskHandler?.TryCancel();
        _ctsChangesCallbackTaskHandler?.TryDispose();
        _ctsChangesCallbackTaskHandler = null;
    }

    /// <summary>
    /// Stops a pending refresh but does not unregister the wallet-change callback.
    /// </summary>
    public void Dispose()
    {
        CancelTokenSource();
    }
}
