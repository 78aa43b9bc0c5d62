/*
 * Turns one Card into display strings and flags for a card cell: status and colour, masked PAN or
 * reference label, brand from the first balance, formatted remaining amount and balance expiry,
 * plus payment buttons and logos fetched asynchronously from payment providers. The constructor
 * runs UpdateCardInformation and then UpdateBalanceCard. UpdateCardInformationAsync runs the same
 * pair for a new card and then refreshes wallet data through SetPaymentInformationAsync. The first
 * method clears the balance fields when the card has no balances, and the second fills them only
 * when it has some, so both must run to cover either case. Cleanup nulls the card and its derived
 * text.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.Currency;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Payment;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;

namespace DradaDor.Core.Modules.CardDetail
{
    public class CardInformationCellViewModel : CellViewModelBase, IBalanceDisplayInformation
    {
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly IPaymentManager _paymentManager;
        /// <summary>
        /// Each entry pairs a provider's button type with that same provider's digital card status;
        /// SetPaymentInformationAsync replaces the whole list on each refresh.
        /// </summary>
        private List<(PaymentButtonType PaymentButtonType, DigitalCardStatus DigitalCardStatus)> _paymentButtons;
        private CardStatus _cardStatus;
        private Colors _colorStatus;
        /// <summary>
        /// Fixed at construction and combined with the card type in ShouldDisplayBalanceExpiration
        /// every time UpdateBalanceCard runs.
        /// </summary>
        private readonly bool _displayBalanceExpirationFeatureEnabled;

        public List<(PaymentButtonType PaymentButtonType, DigitalCardStatus DigitalCardStatus)> PaymentButtons
        {
            get => _paymentButtons;
            set => Set(ref _paymentButtons, value);
        }

        public CardStatus CardStatus
        {
            get => _cardStatus;
            private set => Set(ref _cardStatus, value);
        }

        public Colors ColorStatus
        {
            get => _colorStatus;
            private set => Set(ref _colorStatus, value);
        }

        /// <summary>
        /// Plain auto-property set without Set, unlike CardStatus, ColorStatus and PaymentButtons.
        /// </summary>
        public bool DisplayBalanceDetailsButton { get; private set; }

        public IErrorHandler ErrorHandler { get; }

        private string LastUpdate { set; get; }

        public string CardExpirationDate { get; private set; }

        public string CardHolderName { get; private set; }

        protected Card Card { set; get; }

        public string CardEmployerName { get; private set; }

        public string CardMaskedPan { get; private set; }

        private string CardReferenceDisplayed { set; get; }

        public string CardReference { get; private set; }

        /// <summary>
        /// Fixed at construction; decides whether the displayed reference is the masked PAN or the
        /// card number text.
        /// </summary>
        public bool ShowPanFeature { get; }

        public bool ShowCsnFeature { get; }

        public string CardReferenceDisplayedForDetails { get; private set; }

        public string CardProductReference { get; private set; }

        public string CardType { get; private set; }

        public string CardBrandName { get; private set; }

        public string CardRemainingAmount { get; private set; }

        public string CardCurrency { get; private set; }

        public string CardBalanceExpirationDate { get; private set; }

        public bool DisplayBalanceExpiration { get; private set; }

        public bool HasBalances { get; private set; }

        private string CardDpanNumber { set; get; }

        public bool DisplayPaymentLogo { get; protected set; }

        public bool DisplayNfcLogo { get; protected set; }

        /// <summary>
        /// Fixed at construction and used by UpdateBalanceCard to format the remaining amount.
        /// </summary>
        public AmountDisplayKind CardBalanceAmountDisplayKind { get; }

        public bool DisplayRibbon { get; private set; }

        public bool DisplayLogo { get; private set; }

        public IAsyncCommand NavigateToBalanceDetailsAsyncCommand { get; }

        /// <summary>
        /// A null cardIdentifiers turns off both the PAN and CSN features, and defaultCanExecute
        /// gates the balance-details navigation command.
        /// </summary>
        public CardInformationCellViewModel(
            Card card,
            string lastUpdate,
            bool displayBalanceExpirationFeatureEnabled,
            bool balanceDetailsFeatureEnabled,
            AmountDisplayKind balanceAmountDisplay,
            IEventTracker eventTracker,
            INavigationService navigationService,
            IErrorHandler errorHandler,
            IPaymentManager paymentManager,
            Func<Task<bool>> defaultCanExecute,
            IList<CardIdentifiers> cardIdentifiers)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _paymentManager = paymentManager;
            ErrorHandler = errorHandler;
            Card = card;
            DisplayNfcLogo = false;
            DisplayPaymentLogo = false;
            CardDpanNumber = string.Empty;
            ShowPanFeature = cardIdentifiers?.Contains(CardIdentifiers.Pan) ?? false;
            ShowCsnFeature = cardIdentifiers?.Contains(CardIdentifiers.Csn) ?? false;
            DisplayLogo = false;
            // ShowPanFeature is already set at this point, which UpdateCardInformation needs when
            // it picks the displayed reference.
            UpdateCardInformation();
            // These two assignments must come before UpdateBalanceCard, which reads both; moving
            // them after it would format the amount and decide expiry display with default values.
            CardBalanceAmountDisplayKind = balanceAmountDisplay;
            _displayBalanceExpirationFeatureEnabled = displayBalanceExpirationFeatureEnabled;
            UpdateBalanceCard();
            LastUpdate = lastUpdate;
            CardHolderName = card.CardHolder?.FullName;
            DisplayBalanceDetailsButton = balanceDetailsFeatureEnabled;
            // With no expiration date the field is an empty string rather than null.
            CardExpirationDate = card.ExpirationDate.HasValue
                ? StringsHelper.GetExpirationDateFormat(card.ExpirationDate.Value)
                : string.Empty;
            NavigateToBalanceDetailsAsyncCommand = Command.Async(NavigateToBalanceDetailsAsync, defaultCanExecute);
        }

        public void UpdateLastUpdate(string lastUpdate)
        {
            LastUpdate = lastUpdate;
        }

        /// <summary>
        /// Replaces the card, recomputes the synchronous fields, then returns the wallet refresh
        /// task. With a null card the fields keep their previous values and the refresh logs and
        /// returns without work.
        /// </summary>
        public Task UpdateCardInformationAsync(Card card, CancellationToken cancellationToken)
        {
            Card = card;
            UpdateCardInformation();
            UpdateBalanceCard();
            return RefreshWalletInformationAsync(cancellationToken);
        }

        public Task RefreshWalletInformationAsync(CancellationToken cancellationToken) => SetPaymentInformationAsync(cancellationToken);

        private void UpdateCardInformation()
        {
            // A null card leaves every derived field at its previous value.
            if (Card is null)
            {
                return;
            }

            CardStatus = Card.Status;
            ColorStatus = CardStatusColorHelper.GetCardStatusIndicatorColor(Card.Status);
            CardEmployerName = Card.Employer?.Name;
            CardReference = Card.CardReference;
            DisplayRibbon = DradaDor.Core.Helpers.CardsRibbonExtensions.GetRibbonVisibility(Card);

            var maskedPanShorter = GetShorterMaskedPanWithEmptySpace(Card.MaskedPan);
            // When MaskedPan is blank, CardMaskedPan is not reset and keeps any earlier value.
            if (!string.IsNullOrWhiteSpace(maskedPanShorter))
            {
                CardMaskedPan = string.Format(Strings.Cards_MaskedPan, maskedPanShorter);
            }

            var cardReference = Card.CardReference;
            // With the PAN feature on, this takes CardMaskedPan as computed just above, which may
            // still be null if no masked PAN was ever available.
            CardReferenceDisplayed = ShowPanFeature
                ? CardMaskedPan
                : string.Format(Strings.Cards_Number, Card.CardReference);
            CardReferenceDisplayedForDetails = string.Format(Strings.Cards_Number, cardReference);

            CardProductReference = Card.ProductReference;

            // Type and brand come only from the first balance; any further balances are ignored
            // here.
            if (Card.Balances != null && Card.Balances.Count > 0)
            {
                var balance = Card.Balances[0];

                CardType = balance.BrandExtension;
                CardBrandName = balance.Brand;
            }
            else
            {
                // Clears every balance-derived field, so a card refreshed without balances shows
                // nothing left over from an earlier card.
                HasBalances = false;
                DisplayBalanceExpiration = false;
                CardType = string.Empty;
                CardBrandName = string.Empty;
                CardRemainingAmount = string.Empty;
                CardCurrency = string.Empty;
                CardBalanceExpirationDate = string.Empty;
            }
        }

        private void UpdateBalanceCard()
        {
            if (!(Card is null))
            {
                if (!(Card.Balances is null) && Card.Balances.Count > 0)
                {
                    HasBalances = true;
                    // True only for Cadhoc cards when the expiry feature flag is on.
                    DisplayBalanceExpiration = ShouldDisplayBalanceExpiration(Card.Type, _displayBalanceExpirationFeatureEnabled);

                    var balance = Card.Balances[0];

                    // With no RemainingAmount value, CardRemainingAmount keeps its previous text.
                    if (!(balance is null)
                        && balance.RemainingAmount.HasValue)
                    {
                        // Divides the stored amount by 100 before formatting it with the balance
                        // currency and the display kind chosen at construction.
                        CardRemainingAmount = ((decimal)(balance.RemainingAmount / 100))
                            .ToFormattedAmount(balance.Currency, CardBalanceAmountDisplayKind);
                    }

                    CardCurrency = balance.Currency;
                    // "d" is the short date pattern of the current culture.
                    CardBalanceExpirationDate = string.Format(Strings.CardInformations_ExperationDate_Title, balance.BalanceExpirationDate.ToString("d"));
                }
            }
        }

        private static bool ShouldDisplayBalanceExpiration(CardTypes cardType, bool displayBalanceFeatureEnabled)
        {
            return cardType == CardTypes.Cadhoc && displayBalanceFeatureEnabled;
        }

        /// <summary>
        /// Keeps the last 8 characters and puts a space after the final '*': "************1234"
        /// gives "****1234", the last '*' is at index 3, so the result is "**** 1234". Without any
        /// '*', LastIndexOf returns -1 and the space goes first. Non-blank input shorter than 8
        /// characters makes Substring throw.
        /// </summary>
        private static string GetShorterMaskedPanWithEmptySpace(string maskedPan)
        {
            if (string.IsNullOrWhiteSpace(maskedPan))
            {
                return string.Empty;
            }

            var panPart = maskedPan.Substring(maskedPan.Length - 8);
            return panPart.Insert(panPart.LastIndexOf('*') + 1, " ");
        }

        /// <summary>
        /// Asks every provider for a card visual and a digital card status, starting both requests
        /// for all providers before awaiting any. It then builds the button list in provider order.
        /// Logo flags are only ever switched on here, and Cleanup does not reset them.
        /// </summary>
        public async Task SetPaymentInformationAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Information("Wallet - Set Payment Information");
            // Takes Card once, so the whole run uses one card even if Card is replaced or nulled
            // during the awaits.
            var card = Card;
            if (card is null)
            {
                return;
            }

            var tasks = new List<Task>();
            var paymentResults = new List<(Task<PaymentCardVisual> PaymentCardVisual, Task<DigitalCardStatus> DigitalCardStatusTask)>();

            // A null provider list leaves PaymentButtons and the logo flags unchanged.
            var paymentProviders = await _paymentManager.GetPaymentProvidersAsync(cancellationToken);
            if (!(paymentProviders is null))
            {
                foreach (var paymentFacade in paymentProviders)
                {
                    var paymentCardVisual = paymentFacade.GetPaymentCardVisualAsync(card, cancellationToken);
                    var digitalCardStatusTask = paymentFacade.GetDigitalCardStatusAsync(card, cancellationToken);

                    tasks.Add(paymentCardVisual);
                    tasks.Add(digitalCardStatusTask);
                    paymentResults.Add((paymentCardVisual, digitalCardStatusTask));
                }

                // If any provider task faults, this await throws and PaymentButtons is not
                // replaced.
                await Task.WhenAll(tasks);

                var paymentButtons = new List<(PaymentButtonType PaymentButtonType, DigitalCardStatus DigitalCardStatus)>();
                foreach (var paymentResult in paymentResults)
                {
                    // Both tasks have already completed, so these awaits only unwrap their
                    // results.
                    var paymentCardVisual = await paymentResult.PaymentCardVisual;
                    var digitalCardStatus = await paymentResult.DigitalCardStatusTask;
                    // Cancellation is checked per result, after all requests finished; throwing
                    // here skips the PaymentButtons assignment, though logo flags from earlier
                    // providers may already be on.
                    cancellationToken.ThrowIfCancellationRequested();

                    DisplayPaymentLogo = DisplayPaymentLogo || (paymentCardVisual?.ProviderLogo ?? false);
                    DisplayNfcLogo = DisplayNfcLogo || (paymentCardVisual?.NfcLogo ?? false);

                    // A provider without a card visual offers no button.
                    if (!(paymentCardVisual is null) && paymentCardVisual.PaymentButton != PaymentButtonType.None)
                    {
                        paymentButtons.Add((paymentCardVisual.PaymentButton, digitalCardStatus));
                    }
                }

                // A new list replaces the old one; it is empty when no provider offers a button.
                PaymentButtons = paymentButtons;
            }
        }

        /// <summary>
        /// Logs the click, then navigates with the card's reference and product reference; after
        /// Cleanup both are null.
        /// </summary>
        private Task NavigateToBalanceDetailsAsync()
        {
            _eventTracker.Click(CardProductReference, "ShowBalanceDetails", "CardDetails", "BalanceDetails");
            var cardParameter = new CardParameter(Card?.CardReference, Card?.ProductReference);
            return _navigationService.NavigateToAsync("CardDetails", "BalanceDetails", cardParameter);
        }

        /// <summary>
        /// Clears the card, payment buttons and all derived text. DisplayRibbon is set to true, and
        /// DisplayPaymentLogo and DisplayNfcLogo keep their values.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            PaymentButtons?.Clear();
            PaymentButtons = null;
            DisplayBalanceDetailsButton = false;

            LastUpdate = null;
            CardExpirationDate = null;
            CardHolderName = null;
            Card = null;
            _paymentButtons?.Clear();
            _paymentButtons = null;
            CardEmployerName = null;
            CardMaskedPan = null;
            CardReferenceDisplayed = null;
            CardReference = null;
            CardReferenceDisplayedForDetails = null;
            CardProductReference = null;
            CardType = null;
            CardBrandName = null;
            CardRemainingAmount = null;
            CardCurrency = null;
            CardBalanceExpirationDate = null;
            CardDpanNumber = null;
            DisplayRibbon = true;
            DisplayLogo = false;
        }
    }
}
