/*
 * Builds the display state for one card cell in a cards list from a Card model. The constructor
 * stores its inputs, then runs UpdateCardInformation and UpdateBalanceCard synchronously. The
 * balance step fills values only when balances exist; otherwise the first step's else branch has
 * already emptied them. Payment logos and activation state are filled later by the two async Set
 * methods, which callers await separately. Cleanup drops the card and sets the text fields back to
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Services.Currency;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.ActivateCard;
using DradaDor.Core.Services.Payment;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.CardsList
{
    public class CardListCellViewModel : CellViewModelBase, IBalanceDisplayInformation
    {
        /// <summary>
        /// Only the first entry decides which reference text is shown; a null or empty list leaves
        /// CardReferenceDisplayed unset.
        /// </summary>
        private readonly IList<CardIdentifiers> _cardIdentifiers;

        private CardStatus _cardStatus;
        private Colors _colorStatus;
        private readonly IFeatureFlippingService _featureFlippingService;
        private readonly IActivateCardFactory _activateCardFactory;
        /// <summary>
        /// Filled only when SetActivateCardInformationAsync finds a card that can be activated;
        /// cleared by Cleanup.
        /// </summary>
        private IActivateCardStrategy _activateCardStrategy = null;
        private bool _displayBalanceExpirationFeatureEnabled;
        private readonly IPaymentManager _paymentManager;
        private string _cardReferenceDisplayedForDetails;

        protected Card Card { get; set; }

        public string CardRemainingAmount { get; private set; }

        public string CardCurrency { get; private set; }

        public AmountDisplayKind CardBalanceAmountDisplayKind { get; }

        public string CardReference { get; private set; }
        public string CardProductReference { get; private set; }

        public string CardClass => Card?.CardClass;
        public string AccountReference => Card?.AccountReference;

        public string CardType { get; private set; }

        public string CardBrandName { get; private set; }

        public bool DisplayBalanceExpiration { get; private set; }

        public string CardBalanceExpirationDate { get; private set; }

        public bool DisplayPaymentLogo { get; protected set; }

        public bool DisplayNfcLogo { get; protected set; }

        public string CardReferenceDisplayed { get; private set; }

        public string CardEmployerName { get; private set; }

        public bool HasBalances { get; private set; }

        public string CardMaskedPan { get; private set; }

        private string CardReferenceDisplayedForDetails
        {
            set => this._cardReferenceDisplayedForDetails = value;
        }

        public bool DisplayBalanceForInactiveCards { get; private set; }

        public bool ShouldDisplayActivateCardState { get; private set; }

        public string ActivateLabelText { get; private set; }

        public bool IsVirtual { get; private set; }

        /// <summary>
        /// CardStatus and ColorStatus assign through the base Set method, unlike the other
        /// properties, which assign their values directly.
        /// </summary>
        public CardStatus CardStatus
        {
            get => this._cardStatus;
            private set => Set(ref this._cardStatus, value);
        }

        public Colors ColorStatus
        {

            get => this._colorStatus;
            private set => Set(ref this._colorStatus, value);
        }

        public bool DisplayRibbon { get; private set; }
        public bool DisplayCardType { get; private set; }
        public bool DisplayCardBrandName { get; private set; }

        public CardListCellViewModel(Card card, bool displayBalanceExpirationFeatureEnabled,
            AmountDisplayKind balanceAmountDisplayKind, IPaymentManager paymentManager,
            IList<CardIdentifiers> cardIdentifiers,
            IFeatureFlippingService featureFlippingService, IActivateCardFactory activateCardFactory, bool isVirtual)
        {
            Card = card;
            // Logos start hidden and stay so until SetPaymentInformationAsync completes.
            DisplayNfcLogo = false;
            DisplayPaymentLogo = false;
            DisplayCardType = true;
            DisplayCardBrandName = true;
            _cardIdentifiers = cardIdentifiers;
            _featureFlippingService = featureFlippingService;
            _activateCardFactory = activateCardFactory;
            CardBalanceAmountDisplayKind = balanceAmountDisplayKind;
            IsVirtual = isVirtual;
            _displayBalanceExpirationFeatureEnabled = displayBalanceExpirationFeatureEnabled;
            _paymentManager = paymentManager;
            // Order matters: UpdateCardInformation sets type and brand from the first balance,
            // then UpdateBalanceCard sets HasBalances to true and the amount fields from that same
            // entry.
            UpdateCardInformation();
            UpdateBalanceCard();
        }

        /// <summary>
        /// Virtual, so a derived cell can replace how payment visuals are loaded; the default
        /// forwards to the private update.
        /// </summary>
        public virtual Task SetPaymentInformationAsync(CancellationToken cancellationToken) =>
            UpdatePaymentInformationAsync(cancellationToken);

        public async Task SetActivateCardInformationAsync(CancellationToken cancellationToken)
        {
            var isFeatureActive = await _featureFlippingService
                .IsActiveAsync(Feature.ActivateCardFeature, cancellationToken);

            // A missing card or missing settings gives 0, which the check below treats as having
            // no activation type.
            var activationType = Card?.Settings?.ActivationType ?? 0;

            // All three conditions must hold; otherwise the activation properties keep their prior
            // values, which are false and null on a new cell.
            if (isFeatureActive && Card?.Settings?.CanBeActivated == true && activationType != 0)
            {
                _activateCardStrategy = await _activateCardFactory.GetAsync(activationType, cancellationToken);
                // A null strategy from the factory leaves the balance hidden and the label null.
                DisplayBalanceForInactiveCards =
                    _activateCardStrategy?.DisplayBalanceAmount ?? false;
                // Inside this branch both operands are already true, so the state becomes true.
                ShouldDisplayActivateCardState =
                    isFeatureActive && (Card.Settings?.CanBeActivated ?? true);
                ActivateLabelText = _activateCardStrategy?.ActivateCardLabelText;
            }
        }

        private async Task UpdatePaymentInformationAsync(CancellationToken cancellationToken)
        {
            if (Card == null)
            {
                return;
            }

            // A null result turns both logos off.
            var paymentInformations = await _paymentManager.GetMergedVisualsAsync(Card, cancellationToken);

            DisplayPaymentLogo = paymentInformations?.ProviderLogo ?? false;
            // If cancellation arrives after the fetch, the provider logo is already set but the
            // NFC flag is not updated before the exception is thrown.
            cancellationToken.ThrowIfCancellationRequested();
            DisplayNfcLogo = paymentInformations?.NfcLogo ?? false;
        }

        private void UpdateCardInformation()
        {
            if (Card == null)
            {
                return;
            }

            CardStatus = Card.Status;
            // The indicator color is derived from the same status, so the two always change
            // together here.
            ColorStatus = CardStatusColorHelper.GetCardStatusIndicatorColor(Card.Status);
            CardEmployerName = Card.Employer?.Name;
            CardReference = Card.CardReference;
            DisplayRibbon = CardsRibbonExtensions.GetRibbonVisibility(Card);
            // For example "************1234" becomes "**** 1234", which is then placed in the
            // localized masked-PAN format; an empty result leaves CardMaskedPan as it was.
            var shortMaskedPan = this.GetShorterMaskedPanWithEmptySpace(Card.MaskedPan);

            if (!string.IsNullOrWhiteSpace(shortMaskedPan))
            {
                CardMaskedPan = string.Format(Strings.Cards_MaskedPan, shortMaskedPan);
            }

            if (this._cardIdentifiers != null && this._cardIdentifiers.Count > 0)
            {
                switch (this._cardIdentifiers[0])
                {
                    case CardIdentifiers.None:
                        CardReferenceDisplayed = string.Empty;
                        break;

                    case CardIdentifiers.Pan:
                        // Relies on CardMaskedPan having been set just above, so Pan mode shows
                        // the shortened form, or null when there was no PAN.
                        CardReferenceDisplayed = CardMaskedPan;
                        break;

                    case CardIdentifiers.Reference:
                        CardReferenceDisplayed = string.Format(Strings.Cards_Number, Card?.CardReference ?? string.Empty);
                        break;

                    default:
                        CardReferenceDisplayed = string.Empty;
                        break;
                }
            }

            // The details text and product reference are filled only when both the card reference
            // and the product reference are present.
            if (Card?.CardReference != null)
            {
                if (Card?.ProductReference != null)
                {
                    this.CardReferenceDisplayedForDetails =
                        string.Format(Strings.Cards_Number, Card.CardReference);
                    this.CardProductReference = Card.ProductReference;
                }
            }

            if (Card?.Balances != null && Card?.Balances?.Count > 0)
            {
                // Only the first balance supplies type and brand; UpdateBalanceCard reads the same
                // entry for the amount.
                var balance = Card.Balances[0];
                CardType = balance.BrandExtension;
                CardBrandName = balance.Brand;
            }
            else
            {
                // Without balances, every balance-related text is emptied rather than left null.
                HasBalances = false;
                DisplayBalanceExpiration = false;
                CardType = string.Empty;
                CardBrandName = string.Empty;
                CardRemainingAmount = string.Empty;
                CardCurrency = string.Empty;
                CardBalanceExpirationDate = string.Empty;
            }
        }

        private string GetShorterMaskedPanWithEmptySpace(string maskedPan)
        {
            if (string.IsNullOrWhiteSpace(maskedPan))
            {
                return string.Empty;
            }

            // Keeps the last 8 characters, then inserts a space right after the last asterisk;
            // with no asterisk, LastIndexOf gives -1 and the space goes at the start.
            var shortMaskedPan = maskedPan.Substring(maskedPan.Length - 8);

            return shortMaskedPan.Insert(shortMaskedPan.LastIndexOf('*') + 1, " ");
        }

        private void UpdateBalanceCard()
        {
            // Without balances this returns at once, leaving the empty values set by
            // UpdateCardInformation.
            if (Card?.Balances == null || Card?.Balances?.Count <= 0)
            {
                return;
            }

            HasBalances = true;

            // The Hidden display kind blanks amount, currency and date, while HasBalances stays
            // true.
            if (CardBalanceAmountDisplayKind == AmountDisplayKind.Hidden)
            {
                DisplayBalanceExpiration = false;
                CardRemainingAmount = "";
                CardCurrency = "";
                CardBalanceExpirationDate = "";
            }
            else
            {
                // Expiration is shown only for expiring-balance cards when the feature flag passed
                // to the constructor is on.
                DisplayBalanceExpiration = ShouldDisplayBalanceExpiration(Card.Type, _displayBalanceExpirationFeatureEnabled);
                var balance = Card.Balances[0];

                // A null amount leaves CardRemainingAmount unchanged; otherwise the value is
                // divided by 100 and then formatted with the balance currency and display kind.
                if (balance?.RemainingAmount != null)
                {
                    CardRemainingAmount = ((decimal)(balance?.RemainingAmount / 100)).ToFormattedAmount(balance?.Currency, CardBalanceAmountDisplayKind);
                }

                CardCurrency = balance?.Currency;
                // The date uses the short date pattern "d" of the current culture and is set even
                // when DisplayBalanceExpiration is false.
                CardBalanceExpirationDate = string.Format(Strings.CardInformations_ExperationDate_Title, balance?.BalanceExpirationDate.ToString("d"));
            }
        }

        private static bool ShouldDisplayBalanceExpiration(CardTypes cardType, bool displayBalanceFeatureEnabled)
        {
            return cardType == CardTypes.ExpiringBalance && displayBalanceFeatureEnabled;
        }

        public override void Cleanup()
        {
            base.Cleanup();
            Card = null;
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
            _activateCardStrategy = null;
            // These flags return to true, matching the constructor's defaults for type and brand
            // visibility, while CardStatus, ColorStatus and the logo flags keep their values.
            DisplayRibbon = true;
            DisplayCardType = true;
            DisplayCardBrandName = true;
        }
    }
}
