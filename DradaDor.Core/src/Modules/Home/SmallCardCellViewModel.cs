/*
 * Fills the small card tile of the home list from a Card. SetDataAsync reads only the first
 * balance, fetches the amount display kind and the card identifiers, copies the card's type,
 * references, brand and provider, and formats the remaining amount. The MultiCardsUpdate feature
 * flag decides whether the status colour, status text and card identifier are filled; they are
 * filled only when the flag is off. The base SetDataAsync is called last, after every property has
 * been set.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Helpers;
using DradaDor.Core.Services;
using DradaDor.Core.Services.Cards;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.Home
{
    /// <summary>
    /// Provides a view model for the small card cell.
    /// </summary>
    public class SmallCardCellViewModel : CellViewModelBase<Card>, IBalanceDisplayInformation
    {

        #region Vars

        private readonly ICardIdentifierService _cardIdentifierService;
        private readonly IFeatureFlippingService _featureFlippingService;
        private IAmountDisplayService _amountDisplayService;
        #endregion

        public override Enum CellType => CardCellType.Small;

        public string CardReference { get; private set; }

        public string CardProduct { get; private set; }

        public string CardRemainingAmount { get; private set; }

        public string CardCurrency { get; private set; }

        public AmountDisplayKind CardBalanceAmountDisplayKind { get; private set; }

        public CardTypes CardType { get; private set; }

        public string ProductReference { get; private set; }

        public string CardIdentifier { get; private set; }

        private string CardStatusText { set; get; }

        public Colors CardStatusColor { get; private set; }

        public bool IsEngagementPageWithCsnOrPan { get; private set; }

        private CardProvider CardTypeLogo { get; set; }

        public SmallCardCellViewModel(IAmountDisplayService amountDisplayService,
            ICardIdentifierService cardIdentifierService,
            IFeatureFlippingService featureFlippingService)
        {
            _amountDisplayService = amountDisplayService;
            _cardIdentifierService = cardIdentifierService;
            _featureFlippingService = featureFlippingService;
        }

        public async override Task SetDataAsync(Card data, CancellationToken cancellationToken)
        {
            // Without a non-null first balance, this returns before fetching anything and before
            // the base call, so every property keeps its previous value.
            if (data?.Balances == null || data.Balances.Count == 0 || data.Balances[0] == null)
            {
                return;
            }

            var balance = data.Balances[0];

            CardBalanceAmountDisplayKind = await _amountDisplayService.GetBalanceAmountDisplayKindAsync(cancellationToken);
            // Identifiers are requested under the HomeMultiCards key, and CardsHelper then matches
            // them against the masked PAN and the card reference.
            var cardIdentifierList = await _cardIdentifierService.GetCardIdentifiersListAsync("HomeMultiCards", cancellationToken);

            CardType = data.Type;
            CardReference = data.CardReference;
            CardProduct = balance.Brand;
            ProductReference = data.ProductReference;
            CardTypeLogo = data.CardProvider;
            bool isMultiCardsUpdateActive = await _featureFlippingService.IsActiveAsync(Feature.MultiCardsUpdate, cancellationToken);
            // The flag is inverted: when MultiCardsUpdate is active, no status or identifier is
            // set.
            IsEngagementPageWithCsnOrPan = !isMultiCardsUpdateActive;
            if (IsEngagementPageWithCsnOrPan)
            {
                CardStatusColor = CardStatusColorHelper.GetCardStatusIndicatorColor(data.Status);
                CardStatusText = CardsHelper.TranslateCardStatus(data.Status);
                CardIdentifier = CardsHelper.GetCardIdentifier(cardIdentifierList, data.MaskedPan, data.CardReference);
            }

            // Currency and amount are set together, and only when both a currency and a remaining
            // amount exist; otherwise both keep their earlier values.
            if (!string.IsNullOrEmpty(balance.Currency))
            {
                if (balance.RemainingAmount.HasValue)
                {
                   CardCurrency = balance.Currency;
                   CardRemainingAmount = CardsHelper.GetCardRemainingAmount(balance, CardBalanceAmountDisplayKind);
                }
            }
            await base.SetDataAsync(data, cancellationToken);
        }

        public override void Cleanup()
        {
            base.Cleanup();
            _amountDisplayService = default;
        }
    }
}
