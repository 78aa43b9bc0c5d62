/*
 * Loads a card and shows the fee for replacing it, together with whether the balance covers that
 * fee. StartAsync reads the card parameters from navigation, fetches a fresh copy of the card,
 * formats the fee, and classifies the card's eligibility. Any failure goes to ServiceErrorKind and
 * the error handler, and RetryAsyncCommand runs the whole start sequence again. Confirm navigates
 * forward with the same card parameters, Cancel navigates back, and each command records a click
 * event first.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using CalmeZo;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Base.Services.Currency;
using DradaDor.Localization;
using DradaDor.Base.Utilities;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Sca;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently.ReplacementFeeDetails
{
    public class ReplacementFeeViewModel : ViewModelBase, IViewModelWithRetry, IViewModelWithServiceError
    {
        const string CardParameterNullMessage = "Card parameter cannot be null.";

        readonly IEventTracker _eventTracker;
        readonly INavigationService _navigationService;
        readonly ICardsService _cardsService;
        readonly IAmountDisplayService _amountDisplayService;

        ServiceErrorKind _serviceErrorKind;

        string _cardReference;
        string _cardClass;
        string _replacementFee;
        string _productReference;
        ReplacementFeeType _replacementFeeType;

        /// <summary>
        /// Used as the source key in every navigation call made here.
        /// </summary>
        static string NavigationKey => nameof(ReplacementFee);

        public IAsyncCommand CancelAsyncCommand { get; }

        public IAsyncCommand ConfirmAsyncCommand { get; }

        public IAsyncCommand RetryAsyncCommand { get; }

        public ReplacementFeeViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IScaManager scaManager,
            IEventTracker eventTracker,
            INavigationService navigationService,
            ICardsService cardsService,
            IAmountDisplayService amountDisplayService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _cardsService = cardsService;
            _amountDisplayService = amountDisplayService;
            CancelAsyncCommand = Command.Async(ExecuteCancelAsync);
            ConfirmAsyncCommand = Command.Async(ExecuteConfirmAsync);
            RetryAsyncCommand = Command.Async(ExecuteRetryAsync);
        }

        public ReplacementFeeType ReplacementFeeType
        {
            get => _replacementFeeType;
            protected set => Set(ref _replacementFeeType, value);
        }

        public ServiceErrorKind ServiceErrorKind
        {
            get => _serviceErrorKind;
            protected set => Set(ref _serviceErrorKind, value);
        }

        public string ReplacementFee
        {
            get => _replacementFee;
            protected set => Set(ref _replacementFee, value);
        }

        Task ExecuteConfirmAsync()
        {
            _eventTracker.Click(_productReference,
                                "ReplacementFeeContinueClicked",
                                nameof(ReplacementFee),
                                "ReplacementFeeTermsAndConditions");

            // The card parameters read in StartAsync are passed on unchanged, so confirming before
            // a start has read them passes nulls.
            return _navigationService.NavigateToAsync(NavigationKey, "ReplacementFeeTermsAndConditions", new CardSettingsParameter(_productReference,
                                                                                                                            _cardReference,
                                                                                                                            _cardClass));
        }

        Task ExecuteCancelAsync()
        {
            _eventTracker.Click(_productReference,
                                "ReplacementFeeCancelClicked",
                                nameof(ReplacementFee),
                                nameof(CardSettings));

            return _navigationService.NavigateBackAsync(NavigationKey);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            try
            {
                // The busy counter is incremented before any work and decremented in finally, so
                // it stays balanced on every exit path.
                IncrementBusyCounter();
                // On the first start, _productReference has not been set yet at this point,
                // because the parameters are read on the next line.
                _eventTracker.Display(_productReference, nameof(ReplacementFee));
                await GetCardSettingsParameterAsync();
                var card = await _cardsService.GetCardByCardReferenceAsync(_cardReference, UpdateMode.AlwaysRefresh, cancellationToken);
                // Each await is followed by a cancellation check, so a cancelled start does not go
                // on to overwrite the displayed properties. The resulting
                // OperationCanceledException falls into the general catch below.
                cancellationToken.ThrowIfCancellationRequested();
                var replacementFee = await GetFormattedReplacementFeeAsync(card, cancellationToken);
                cancellationToken.ThrowIfCancellationRequested();
                // Here an ineligible card throws an InvalidOperationException, which the general
                // catch handles, leaving ReplacementFee unchanged.
                ReplacementFeeType = HasSufficientFund(card);
                ReplacementFee = replacementFee;
                // Resetting this to None on success clears an error shown by an earlier failed
                // attempt, for example after a retry.
                ServiceErrorKind = ServiceErrorKind.None;
            }
            catch (ServiceException se)
            {
                // Only service exceptions set ServiceErrorKind; other exceptions leave its
                // previous value in place.
                ServiceErrorKind = se.ErrorKind;
                _eventTracker.Error(se, _productReference);
                await ErrorHandler.HandleInternalErrorAsync(se,methodName:nameof(StartAsync));
            }
            catch (Exception ex)
            {
                _eventTracker.Error(ex, _productReference);
                await TaskManager.ExecuteWithCancellationToken(ct => ErrorHandler.HandleErrorAsync(ex, ct));
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// The fee Value is divided by 100 before formatting, for example 1250 becomes 12.5, which
        /// is then formatted with the card's currency and the display kind from the amount service.
        /// If the card, its settings or the fee is missing, the nullable result has no value, and
        /// reading .Value throws InvalidOperationException.
        /// </summary>
        async Task<string> GetFormattedReplacementFeeAsync(Card card, CancellationToken cancellationToken)
        {
            var cardRenewalFeeAmount = card?.Settings?.CardRenewalFee?.Value;
            var cardRenewalFeeCurrency = card?.Settings?.CardRenewalFee?.Currency;
            var replacementFeeAmountDisplayKind = await _amountDisplayService.GetReplacementFeeAmountDisplayKindAsync(cancellationToken);

            return ((decimal) (cardRenewalFeeAmount / 100.0).Value).ToFormattedAmount(cardRenewalFeeCurrency, replacementFeeAmountDisplayKind);
        }

        /// <summary>
        /// This reruns the full StartAsync under a new token from the task manager, which also
        /// re-reads the navigation parameters.
        /// </summary>
        async Task ExecuteRetryAsync()
        {
            _eventTracker.Click(_productReference, "ReplacementFeeRetryClicked", nameof(ReplacementFee), nameof(ReplacementFee));

            await TaskManager.ExecuteWithCancellationToken(StartAsync);
        }

        /// <summary>
        /// Only the two known eligibility values map to a fee type. A null card, null settings or
        /// any other value reaches the default arm, which throws with a localized not-eligible
        /// message.
        /// </summary>
        ReplacementFeeType HasSufficientFund(Card card)
        {
            return card?.Settings?.CardRenewalEligibility switch
                {
                    CardRenewalEligibilityType.ENOUGH_AMOUNT => ReplacementFeeType.SufficientAmount,
                    CardRenewalEligibilityType.INSUFFICIENT_AMOUNT => ReplacementFeeType.InsufficientAmount,
                    _ => throw new InvalidOperationException(Strings.Card_Not_Eligible_For_Block_And_Replace_Message)
                };
        }

        async Task GetCardSettingsParameterAsync()
        {
            // Without a parameter reader, the card fields keep their current values, which are
            // null before the first successful read.
            if (ParameterReader is not null)
            {
                var cardSettingsParameter = await ParameterReader.ReadAsync<CardSettingsParameter>();

                if (cardSettingsParameter is null)
                    throw new ArgumentNullException(CardParameterNullMessage);

                _cardReference = cardSettingsParameter.CardRef;
                _cardClass = cardSettingsParameter.CardClass;
                _productReference = cardSettingsParameter.ProductReference;
            }
        }

        /// <inheritdoc/>
        public override void Cleanup()
        {
            base.Cleanup();

            _cardClass = null;
            _cardReference = null;
            _productReference = null;
            // The backing field is set directly, so no change notification is raised for
            // ServiceErrorKind during cleanup.
            _serviceErrorKind = ServiceErrorKind.None;
        }
    }
}
