/*
 * Builds the display state of a large card tile from a card and its last balance. SetDataAsync is
 * the entry point. It resets the display flags, fills in the balance, status, expiry, card type
 * and identifier text, then branches on BigCardType to set either the settings parameter, payment
 * logo and activation strategy, or the card extension. The two commands read what SetDataAsync
 * leaves behind (Data, _cardSettingsParameter, _activateCardStrategy), so they only do useful work
 * after it has run, and Cleanup clears that state again. GetAmountDetailAsync depends on
 * CardCurrency and CardBalanceAmountDisplayKind already being set, because it formats the daily
 * amounts with them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Currency;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.AppServices.Cards;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.ActivateCard;
using DradaDor.Core.Modules.CardSettings;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.Cards.CardsBalance;
using DradaDor.Core.Services.Payment;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Localization;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Models.Helpers;

namespace DradaDor.Core.Modules.Home
{
    public class BigCardCellViewModel : CellViewModelBase<BigCardCellViewModelParameters>, IBalanceDisplayInformation
    {
        /// <summary>
        /// Number of trailing characters kept from the masked PAN; for example "****1234" (length
        /// 8) gives a start of 8 - 4 = 4 and a length of 4, so "1234" is kept.
        /// </summary>
        private const int ShortPanSize = 4;
        private readonly ICardsAppServiceFactory _cardsAppServiceFactory;
        private readonly ICardIdentifierService _cardIdentifierService;
        private readonly IAmountDisplayService _amountDisplayService;
        private readonly INavigationService _navigationService;
        private readonly IFeatureFlippingService _featureFlippingService;
        private readonly IPaymentManager _paymentManager;
        private readonly IActivateCardFactory _activateCardFactory;
        private readonly IEventTracker _eventTracker;
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;

        /// <summary>
        /// Set only in the CardSelected branch of SetDataAsync when the payment logo is shown;
        /// while it is null, ActivateCardAsync does nothing.
        /// </summary>
        private IActivateCardStrategy _activateCardStrategy;

        /// <summary>
        /// Page key sent with every click event, chosen once in the constructor from BigCardType
        /// and cleared by Cleanup.
        /// </summary>
        private string _trackingPageKey;
        /// <summary>
        /// Built from the card only when BigCardType is CardSelected; otherwise the settings
        /// command navigates with whatever this field holds.
        /// </summary>
        private CardSettingsParameter _cardSettingsParameter;

        public override Enum CellType => HomeCellType.BigCard;

        public string SettingsText => Strings.BigCard_Settings_Button_Text;

        public string ActivateText { get; private set; }

        public BigCardType BigCardType { get; }

        public string CardRemainingAmount { get; private set; }

        public string CardCurrency { get; private set; }

        public AmountDisplayKind CardBalanceAmountDisplayKind { get; private set; }

        public string AmountDetail { get; private set; }

        public string CardProduct { get; private set; }

        public CardTypes CardType { get; private set; }

        public string WelcomeMessage { get; private set; }

        public string LastUpdate { get; private set; }

        public string CardHolderName { get; private set; }

        public string CardEmployerName { get; private set; }

        public string CardIdentifier { get; private set; }

        public string CardExpirationDate { get; private set; }

        public string CardExtension { get; private set; }

        public string VirtualCardText { get; private set; }

        public string CardStatusText { get; private set; }

        public Colors CardStatusColor { get; private set; }

        public bool CardCanBeActivated { get; private set; }

        public bool DisplayActivateCardButton { get; private set; }

        public bool DisplayDailyBalance { get; private set; }

        public bool IsUndefined { get; set; }

        public IAsyncCommand CardSettingsAsyncCommand { get; }

        public IAsyncCommand ActivateCardAsyncCommand { get; }

        public bool DisplayPaymentLogo { get; private set; }

        public BigCardCellViewModel(BigCardType bigCardType,
                                    ICardsAppServiceFactory cardsAppServiceFactory,
                                    ICardIdentifierService cardIdentifierService,
                                    IAmountDisplayService amountDisplayService,
                                    INavigationService navigationService,
                                    IErrorHandler errorHandler,
                                    IFeatureFlippingService featureFlippingService,
                                    IPaymentManager paymentManager,
                                    IActivateCardFactory activateCardFactory,
                                    IEventTracker eventTracker,
                                    ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider)
        {
            _cardsAppServiceFactory = cardsAppServiceFactory;
            _cardIdentifierService = cardIdentifierService;
            _amountDisplayService = amountDisplayService;
            _navigationService = navigationService;
            _featureFlippingService = featureFlippingService;
            _paymentManager = paymentManager;
            _activateCardFactory = activateCardFactory;
            _eventTracker = eventTracker;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;

            BigCardType = bigCardType;
            ErrorHandler = errorHandler;
            // Exceptions from either command body are routed to the injected error handler.
            CardSettingsAsyncCommand = Command.Async(NavigateToCardSettingAsync, errorHandler: ErrorHandler);
            ActivateCardAsyncCommand = Command.Async(ActivateCardAsync, errorHandler: ErrorHandler);

            _trackingPageKey = BigCardType == BigCardType.CardSelected ? "HomeOneProduct" : "CardDetails";
        }

        private Task ActivateCardAsync()
        {
            // Exits without tracking or navigating when no parameters have been set or no
            // activation strategy was chosen.
            if (Data is not BigCardCellViewModelParameters parameters || _activateCardStrategy == null)
            {
                return Task.CompletedTask;
            }

            _eventTracker.Click("StartCardActivationFromEngagementPageClicked", _trackingPageKey, "CardSettings", new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("ProductRef", parameters.Card?.ProductReference) });

            // Every card reference is read with null-conditionals, so a missing card passes nulls
            // on to the strategy instead of throwing.
            return _activateCardStrategy.NavigateToNextPageAsync("HomePage", parameters.Card?.ProductReference, parameters.Card?.CardReference, parameters.Card?.CardClass, 1, parameters.Card?.Settings?.ProviderSupportNumber);
        }

        private Task NavigateToCardSettingAsync()
        {
            if (Data is BigCardCellViewModelParameters parameters)
            {
                _eventTracker.Click("NavigateToCardSetting", _trackingPageKey, "CardSettings", new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("ProductRef", parameters.Card?.ProductReference) });
            }

            // Only the click tracking depends on Data; navigation to CardSettings happens in every
            // case.
            return _navigationService.NavigateToAsync("HomePage", "CardSettings", _cardSettingsParameter);
        }

        public override async Task SetDataAsync(BigCardCellViewModelParameters data, CancellationToken cancellationToken)
        {
            await base.SetDataAsync(data, cancellationToken);

            // Null when the card is null or has no last balance; this decides whether the balance
            // block below runs.
            var balance = data.Card?.GetLastBalance();
            var service = _cardsAppServiceFactory.Create(data.Card);
            // Started before the other awaits and awaited later, when CardType is assigned, so
            // this lookup runs alongside the status, expiry and balance calls.
            var cardTypeValueTask = service.GetCardTypeAsync(data.Card, balance, cancellationToken);
            CardHolderName = data.Card?.GetCardHolderName();
            CardEmployerName = data.Card?.GetCardEmployerName();
            CardProduct = _amountDisplayService.GetCardProduct(data.Card ?? balance);
            // These values are reset so that a repeated call does not keep flags or text from an
            // earlier card; the branches below turn them back on as needed.
            CardRemainingAmount = string.Empty;
            CardCanBeActivated = data.Card?.GetCardStatus() == CardStatus.Ordered;
            DisplayActivateCardButton = false;
            DisplayDailyBalance = false;
            DisplayPaymentLogo = false;
            LastUpdate = string.Empty;

            // CardCurrency, CardBalanceAmountDisplayKind and AmountDetail are not reset above, so
            // when there is no balance they keep their previous values.
            if (balance != null)
            {
                var cardBalance = await _amountDisplayService.GetCardBalanceAsync(data.Card, true, cancellationToken);
                CardRemainingAmount = cardBalance.Amount;
                CardCurrency = cardBalance.Currency;
                CardBalanceAmountDisplayKind = cardBalance.AmountDisplayKind;
                // Must come after CardCurrency and CardBalanceAmountDisplayKind are assigned,
                // because the daily amounts are formatted with them.
                AmountDetail = await GetAmountDetailAsync(data, balance, cancellationToken);
                LastUpdate = CardBalanceUpdateHelper.GetTimeAgoDisplayText(data.Card?.GetLastRefreshDate());
            }

            var cardStatus = data.Card?.GetCardStatus();
            // A null status counts as Unknown, so only an Ordered card shows the activate button,
            // which is the same condition used for CardCanBeActivated.
            if ((cardStatus ?? CardStatus.Unknown) == CardStatus.Ordered)
            {
                DisplayActivateCardButton = true;
            }

            // A null result clears the status text and sets the colour to Undefined.
            var cardStatusInformation = await service.GetCardStatusInformationAsync(data.Card, cancellationToken);
            if (cardStatusInformation != null)
            {
                CardStatusText = cardStatusInformation.Text;
                CardStatusColor = cardStatusInformation.Color;
            }
            else
            {
                CardStatusText = string.Empty;
                CardStatusColor = Colors.Undefined;
            }

            var expirationDateAppServiceResponse = await service.GetCardExpirationDateAsync(data.Card, cancellationToken);

            // The expiry is optional, and when present it is formatted with the current culture's
            // short date pattern ("d").
            if (!expirationDateAppServiceResponse.Result.HasValue)
            {
                CardExpirationDate = string.Empty;
            }
            else
            {
                var expirationDateResult = expirationDateAppServiceResponse.Result.Value;
                CardExpirationDate = string.Format(Strings.CardDetail_ExpirationDate_Label, expirationDateResult.ToString("d"));
            }

            CardType = await cardTypeValueTask;

            WelcomeMessage = data.WelcomeMessage;
            CardIdentifier = await GetCardIdentifierAsync(data.Card?.Csn, data.Card?.MaskedPan, cancellationToken);

            // Only the CardSelected tile gets a settings parameter and an activation strategy; the
            // other tile only gets the extension and the payment logo.
            if (BigCardType == BigCardType.CardSelected)
            {
                _cardSettingsParameter = new CardSettingsParameter(data.Card);

                // The && short-circuits, so the payment manager is only asked about visibility
                // when MultiWallet is active.
                DisplayPaymentLogo = await _featureFlippingService.IsActiveAsync(Feature.MultiWallet, cancellationToken) &&
                                     await _paymentManager.IsCardPaymentVisibleAsync(data.Card, cancellationToken);

                if (DisplayPaymentLogo)
                {
                    var visuel = await _paymentManager.GetCardVisualAsync(data.Card, cancellationToken);
                    ActivateText = Strings.Home_LetsConfigurePayment;
                    // This is the only place the activation strategy and ActivateText are set; it
                    // uses the card's payment visual name and the CardPayment provider.
                    _activateCardStrategy = _activateCardFactory.GetActivateCardStrategy(ActivateCardProvider.CardPayment, data.Card?.ProductReference, visuel.Name, PaymentAppNavigationType.None);
                }
            }
            else
            {
                var card = data.Card;

                // The extension and the payment logo are only filled in when OpenCardList is
                // active; otherwise they keep their reset or previous values.
                if (_featureFlippingService.IsActive(Feature.OpenCardList))
                {
                    CardExtension = await service.GetCardExtensionAsync(card, cancellationToken);
                    DisplayPaymentLogo = await _paymentManager.IsCardPaymentVisibleAsync(card, cancellationToken);
                }
            }
        }

        /// <summary>
        /// Returns gift-card expiry text, daily remaining and limit text, or an empty string, and
        /// updates DisplayDailyBalance along the way. The gift branch returns early, so
        /// DisplayDailyBalance stays false from the reset in SetDataAsync.
        /// </summary>
        private async Task<string> GetAmountDetailAsync(BigCardCellViewModelParameters data, Balance balance, CancellationToken cancellationToken)
        {
            GuardAgainstNullParameter(balance);

            if (await _featureFlippingService.IsActiveAsync(Feature.MultiWallet, cancellationToken) && MultiWalletHelper.GetCardType(data.Card, balance) == CardTypes.Gift)
            {
                return string.Format(Strings.CardInformations_ExperationDate_Title, balance.BalanceExpirationDate.ToString("d"));
            }

            // Set before the null checks, so the flag can be true even when this method ends up
            // returning an empty string.
            DisplayDailyBalance = await IsDailyBalanceAvailableAsync(cancellationToken);

            // Both daily values must be present; if either is missing, no daily text is produced.
            if (DisplayDailyBalance && balance.DailyLimit != null && balance.DailyRemainingAmount != null)
            {
                // The daily amounts are divided by 100 before formatting, for example 2500 becomes
                // 25, and null falls back to 0.
                var dailyRemngAmountEuro = (decimal)(balance.DailyRemainingAmount / 100 ?? 0);
                var limitAmountEuro = (decimal)(balance.DailyLimit / 100 ?? 0);
                var formattedRemngAmount = dailyRemngAmountEuro.ToFormattedAmount(CardCurrency, CardBalanceAmountDisplayKind);
                var remngAmountBalance = limitAmountEuro.ToFormattedAmount(CardCurrency, CardBalanceAmountDisplayKind);

                // Placeholder order is the remaining amount first, then the limit;
                // remngAmountBalance holds the formatted limit.
                return string.Format(Strings.CardInformations_Daily_Balance_And_Limit, formattedRemngAmount, remngAmountBalance);
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns false when the configuration, its Cards section or the flag is null.
        /// </summary>
        public async Task<bool> IsDailyBalanceAvailableAsync(CancellationToken cancellationToken)
        {
            var configuration = await _countryFeaturesConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken);
            return configuration?.Cards?.IsDailyBalanceAvailable ?? false;
        }

        /// <summary>
        /// The only caller runs inside the balance != null block of SetDataAsync.
        /// </summary>
        private void GuardAgainstNullParameter(Balance balance)
        {
            if (balance is null)
            {
                throw new ArgumentNullException(nameof(balance));
            }
        }

        private async Task<string> GetCardIdentifierAsync(string cardCsn, string cardMaskedPan, CancellationToken cancellationToken)
        {
            // Always asks for the "CardDetails" identifier list, whatever BigCardType is; a null
            // list yields an empty identifier.
            var identifiersList = await _cardIdentifierService.GetCardIdentifiersListAsync("CardDetails", cancellationToken);
            if (identifiersList == null)
            {
                return string.Empty;
            }

            var displayCsn = identifiersList.Contains(CardIdentifiers.Csn);
            var displayMaskedPan = identifiersList.Contains(CardIdentifiers.CardNumber);

            string shortedMaskedPan = cardMaskedPan;
            // Masked PANs shorter than ShortPanSize, as well as null or empty ones, are used
            // unchanged.
            if (!string.IsNullOrEmpty(cardMaskedPan) && cardMaskedPan.Length >= ShortPanSize)
            {
                var strExp = cardMaskedPan;
                var lenStrExp = strExp.Length;
                var startPos = lenStrExp - ShortPanSize;
                var length = lenStrExp - startPos;
                shortedMaskedPan = strExp.Substring(startPos, length);
            }

            // Order of precedence is CSN with PAN, then CSN alone, then PAN alone, then empty. A
            // blank CSN falls through to the PAN-only case.
            if (displayMaskedPan && displayCsn && !string.IsNullOrWhiteSpace(cardCsn) && !string.IsNullOrWhiteSpace(shortedMaskedPan))
            {
                return string.Format(Strings.BigCard_NumberAndMaskedPan, cardCsn, shortedMaskedPan);
            }
            else if (displayCsn && !string.IsNullOrWhiteSpace(cardCsn))
            {
                return string.Format(Strings.BigCard_Number, cardCsn);
            }
            else if (displayMaskedPan && !string.IsNullOrWhiteSpace(shortedMaskedPan))
            {
                return string.Format(Strings.BigCard_MaskedPan, shortedMaskedPan);
            }

            return string.Empty;
        }

        /// <summary>
        /// Clears only the command-related state and ActivateText; the other display properties
        /// keep their values until SetDataAsync runs again.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            _cardSettingsParameter = null;
            _activateCardStrategy = null;
            _trackingPageKey = null;
            ActivateText = null;
        }
    }
}
