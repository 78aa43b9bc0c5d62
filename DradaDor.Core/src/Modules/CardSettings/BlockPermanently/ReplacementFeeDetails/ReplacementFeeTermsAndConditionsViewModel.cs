/*
 * Runs the screen shown before a card is permanently blocked and replaced. On start it reads the
 * card settings parameter, reloads the card to learn whether renewal is permitted and to format
 * the renewal fee, then fetches terms text from the complementaries API using a content type from
 * the country configuration. Errors inside the start body are tracked and passed to the error
 * handler; a ServiceException also sets ServiceErrorKind, and Retry reruns the whole start.
 * Confirm goes to delivery details only when renewal is permitted; otherwise it, like Cancel,
 * dismisses back to card settings.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base.Benefits;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Currency;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services;
using DradaDor.Core.Services.Cards;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Base.Utilities;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Sca;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently.ReplacementFeeDetails
{
    public class ReplacementFeeTermsAndConditionsViewModel : ViewModelBase, IViewModelWithRetry, IViewModelWithServiceError
    {
        /// <summary>
        /// Holds the error kind of the last ServiceException from StartAsync. It is reset to None
        /// after a successful load and in Cleanup.
        /// </summary>
        private ServiceErrorKind _serviceErrorKind;
        private CardSettingsParameter _cardSettingsParameter;
        private readonly IEventTracker _eventTracker;
        private readonly IComplementariesApi _complementariesApi;
        private readonly INavigationService _navigationService;
        private const string CardParameterNullMessage = "Card parameter cannot be null.";
        private const string ResponseContentTypeNullMessage = "Replacement terms response content type should not be null.";
        private readonly ICardsService _cardsService;
        private readonly IAmountDisplayService _amountDisplayService;
        private string _feeAmount;
        private string _termsText;
        /// <summary>
        /// Set in SetReplacementInformationAsync from the card's renewal eligibility.
        /// ExecuteConfirmAsync reads it to choose the next screen.
        /// </summary>
        private ReplacementFeeType _replacementFeeType; 
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;

        /// <summary>
        /// Identifies this screen as the origin for both NavigateToAsync and DismissTopAsync.
        /// </summary>
        private static string NavigationKey { get; } = "ReplacementFeeTermsAndConditions";
       
        public IAsyncCommand CancelAsyncCommand { get; }
        public IAsyncCommand ConfirmAsyncCommand { get; }
        public IAsyncCommand RetryAsyncCommand { get; }

        public string FeeAmount
        {
            get => _feeAmount;
            protected set => Set(ref _feeAmount, value);
        }

        public ServiceErrorKind ServiceErrorKind
        {
            get => _serviceErrorKind;
            protected set => Set(ref _serviceErrorKind, value);
        }

        public string TermsText 
        { 
            get => _termsText;
            private set => Set(ref _termsText, value);
        }

        public ReplacementFeeTermsAndConditionsViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IScaManager scaManager,
            IEventTracker eventTracker,
            IComplementariesApi complementariesApi,
            INavigationService navigationService,
            ICardsService cardsService,
            IAmountDisplayService amountDisplayService,
            ICountryFeaturesConfigurationProvider countryConfigurationProvider)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _complementariesApi = complementariesApi;
            _navigationService = navigationService;
            _cardsService = cardsService;
            _amountDisplayService = amountDisplayService;
            _countryConfigurationProvider = countryConfigurationProvider;
            CancelAsyncCommand = Command.Async(ExecuteCancelAsync);
            ConfirmAsyncCommand = Command.Async(ExecuteConfirmAsync);
            RetryAsyncCommand = Command.Async(ExecuteRetryAsync);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // This call sits outside the try block. A missing parameter therefore throws out of
            // StartAsync without being tracked or passed to the error handler, and before the busy
            // counter is raised.
            await GetReplacementFeeTermsAndConditionParameterAsync();

            try
            {
                // Paired with DecrementBusyCounter in finally, so the busy state is released on
                // success and on both catch paths.
                IncrementBusyCounter();
                _eventTracker.Display(_cardSettingsParameter?.ProductReference, name: "ReplacementFee");

                // The card is loaded before the terms are requested. If the card is not eligible,
                // the InvalidOperationException reaches the general catch and no terms request is
                // made.
                await SetReplacementInformationAsync(cancellationToken);

                var countryConfiguration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true);
                Complementaries complementaries = null;

                // When the configuration, Cards, BlockStrategy or the content type is null, the
                // ArgumentNullException thrown below is handled by the general catch. TermsText
                // then keeps its previous value.
                if (countryConfiguration != null && null != countryConfiguration.Cards?.BlockStrategy?.ReplacementTermsContentType)
                {
                   complementaries =
                        await _complementariesApi.GetComplementariesAsync(_cardSettingsParameter?.CardRef, _cardSettingsParameter?.CardClass, countryConfiguration.Cards.BlockStrategy.ReplacementTermsContentType, cancellationToken);
                }
                else
                {
                    throw new ArgumentNullException(ResponseContentTypeNullMessage);
                } 
              
                // A null response leaves TermsText null.
                TermsText = complementaries?.ResponseData;
                // Clearing the error kind here lets a successful retry replace a previously shown
                // service-error state.
                ServiceErrorKind = ServiceErrorKind.None;
            }
            catch (ServiceException exception)
            {
                // Only ServiceException updates the error kind. Other exceptions leave it
                // unchanged, so a value from an earlier failure can remain.
                ServiceErrorKind = exception.ErrorKind;

                _eventTracker.Error(exception, productId: _cardSettingsParameter?.ProductReference);
                await ErrorHandler.HandleInternalErrorAsync(exception, context: nameof(StartAsync));
            }
            catch (Exception exception)
            {
                _eventTracker.Error(exception, productId: _cardSettingsParameter?.ProductReference);
                // General errors are handled through the TaskManager with a cancellation token it
                // supplies, not the start token.
                await TaskManager.ExecuteWithCancellationToken(ct => ErrorHandler.HandleErrorAsync(exception, ct)); 
            }
            finally
            {
                DecrementBusyCounter();
            }
        }
        private async Task GetReplacementFeeTermsAndConditionParameterAsync()
        {
            _cardSettingsParameter = await ParameterReader.ReadAsync<CardSettingsParameter>();

            if (_cardSettingsParameter == null)
            {
                throw new ArgumentNullException(CardParameterNullMessage);
            }
        }

        private async Task SetReplacementInformationAsync(CancellationToken cancellationToken)
        {
            // The card is looked up by CardRef with UpdateMode.ForceUpdate. Its settings supply
            // both the fee type and the fee amount.
            var card = await _cardsService.GetCardByCardReferenceAsync(_cardSettingsParameter?.CardRef, UpdateMode.ForceUpdate, cancellationToken);

            // The fee type is resolved first. An ineligible card throws here, before FeeAmount is
            // assigned.
            _replacementFeeType = HasSufficientFund(card);
            FeeAmount = await GetFormatedReplacementFeeAsync(card, cancellationToken: cancellationToken);
        }

        /// <summary>
        /// Maps RenewPermitted to SufficientAmount and NotRenewPermitted to InsufficientAmount. A
        /// null card, null settings, null eligibility or any other eligibility value throws with
        /// the localized not-eligible message.
        /// </summary>
        private ReplacementFeeType HasSufficientFund(Card card)
        {
            if (card?.Settings?.CardRenewalEligibility == null)
            {
                throw new InvalidOperationException(Strings.Card_Not_Eligible_For_Block_And_Replace_Message);
            }

            return card.Settings.CardRenewalEligibility switch
            {
                CardRenewalEligibilityType.RenewPermitted => ReplacementFeeType.SufficientAmount,
                CardRenewalEligibilityType.NotRenewPermitted => ReplacementFeeType.InsufficientAmount,
                _ => throw new InvalidOperationException(Strings.Card_Not_Eligible_For_Block_And_Replace_Message)
            };
        }

        private async Task<string> GetFormatedReplacementFeeAsync(Card card, CancellationToken cancellationToken)
        {
            // The fee value is divided by 100 before formatting, e.g. a value of 1250 becomes
            // 12.50. That number is formatted with the card's fee currency and the display kind
            // from the amount display service.
            var amount = card?.Settings?.CardRenewalFee?.Value;
            var currency = card?.Settings?.CardRenewalFee?.Currency;
            var amountDisplayKind =
                await _amountDisplayService.GetReplacementFeeAmountDisplayKindAsync(cancellationToken);

            return ((decimal)(amount / 100d)).ToFormattedAmount(currency, amountDisplayKind);

        }

        private Task ExecuteConfirmAsync()
        {
            // Only a card with renewal permitted continues the replacement flow to delivery
            // details.
            if (_replacementFeeType.Equals(ReplacementFeeType.SufficientAmount))
            {
                _eventTracker.Click(productId: _cardSettingsParameter?.ProductReference, action: "ReplacementFeeTermsAndConditionConfirmClicked", origin: "ReplacementFeeTermsAndConditions", destination: "DeliveryDetails");

                // Passes the same product reference, card reference and card class on to the
                // delivery details screen.
                var navigationParameter = new CardSettingsParameter(_cardSettingsParameter?.ProductReference, _cardSettingsParameter?.CardRef, _cardSettingsParameter?.CardClass);

                return _navigationService.NavigateToAsync(NavigationKey, "DeliveryDetails", navigationParameter);
            }

            // Cards without renewal permission leave the flow and return to card settings, tracked
            // with that destination.
            _eventTracker.Click(productId: _cardSettingsParameter?.ProductReference, action: "ReplacementFeeTermsAndConditionConfirmClicked", origin: "ReplacementFeeTermsAndConditions", destination: "CardSettings");
            return _navigationService.DismissTopAsync(NavigationKey, "CardSettings");
        }

        private Task ExecuteCancelAsync()
        {
            _eventTracker.Click(productId: _cardSettingsParameter?.ProductReference, action: "ReplacementFeeTermsAndConditionCancelClicked", origin: "ReplacementFeeTermsAndConditions", destination: "CardSettings");
            return _navigationService.DismissTopAsync(NavigationKey, "CardSettings");
        }

        private async Task ExecuteRetryAsync()
        {
            _eventTracker.Click(productId: _cardSettingsParameter?.ProductReference, action: "ReplacementFeeRetryClicked", origin: "ReplacementFeeTermsAndConditions", destination: "ReplacementFeeTermsAndConditions");
            // Reruns StartAsync in full, so the parameter is read again, the card is
            // force-reloaded and the terms are fetched again.
            await TaskManager.ExecuteWithCancellationToken(StartAsync);
        }

        /// <summary>
        /// Releases the cached parameter, fee and terms, and resets the error kind. It writes the
        /// backing fields directly rather than through the property setters.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            if (_cardSettingsParameter != null)
            {
                _cardSettingsParameter = null;
            }

            if (_feeAmount != null)
            {
                _feeAmount = null;
            }
            if (_termsText != null)
            {
                _termsText = null;
            }

            _serviceErrorKind = ServiceErrorKind.None;
        }
    }
}
