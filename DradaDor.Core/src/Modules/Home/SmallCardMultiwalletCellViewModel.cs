/*
 * Fills the small tile for a multiwallet card from its single Balance. SetDataAsync fetches the
 * amount display kind and the card identifiers, then copies the card's type, positioning, status
 * colour and identifier. Brand, product reference and the IsUndefined flag come from the balance.
 * Unlike the plain small card cell, the status colour and identifier are always set, and again the
 * base SetDataAsync runs only after all properties are filled.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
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
    public class SmallCardMultiwalletCellViewModel : CellViewModelBase<MultiwalletCard>, IBalanceDisplayInformation
    {

        #region Vars

        private readonly ICardIdentifierService _cardIdentifierService;
        private readonly IAmountDisplayService _amountDisplayService;
        #endregion

        public override Enum CellType => CardCellType.MultiwalletSmall;
        public string CardProduct { get; private set; }

        public string CardRemainingAmount { get; private set; }

        public string CardCurrency { get; private set; }

        public AmountDisplayKind CardBalanceAmountDisplayKind { get; private set; }

        public CardTypes CardType { get; private set; }

        public string CardIdentifier { get; private set; }

        public string ProductReference { get; private set; }

        public string CardReference { get; private set; }
        public CardPositioning CardPositioning { get; private set; }

        private CardProvider CardTypeLogo { set; get; }

        public Colors CardStatusColor { get; private set; }

        public bool IsUndefined { get; private set; }

        public SmallCardMultiwalletCellViewModel(IAmountDisplayService amountDisplayService,
            ICardIdentifierService cardIdentifierService)
        {
            _amountDisplayService = amountDisplayService;
            _cardIdentifierService = cardIdentifierService;
        }

        public async override Task SetDataAsync(MultiwalletCard data, CancellationToken cancellationToken)
        {
            // A null card or balance returns before any fetch or base call, leaving earlier values
            // in place.
            if (data?.Balance == null)
            {
                return;
            }

            var balance = data.Balance;

            CardBalanceAmountDisplayKind = await _amountDisplayService.GetBalanceAmountDisplayKindAsync(cancellationToken);
            var cardIdentifierList = await _cardIdentifierService.GetCardIdentifiersListAsync("HomeMultiCards", cancellationToken);

            CardType = data.Type;
            CardProduct = balance.Brand;
            CardTypeLogo = data.CardProvider;
            CardPositioning = data.CardPositioning;
            CardStatusColor = CardStatusColorHelper.GetCardStatusIndicatorColor(data.Status);
            // The product reference is taken from the balance, not from the card.
            ProductReference = data.Balance.ProductReference;
            CardReference = data.CardReference;
            IsUndefined = data.Balance.IsUndefined;
            CardIdentifier = CardsHelper.GetCardIdentifier(cardIdentifierList, data.MaskedPan, data.CardReference);

            // Currency and amount change only as a pair, when the currency is non-empty and a
            // remaining amount is present; a balance missing either leaves both as they were.
            if (!string.IsNullOrEmpty(balance.Currency))
            {
                if (balance.RemainingAmount.HasValue)
                {
                   CardCurrency = balance.Currency;
                   CardRemainingAmount = CardsHelper.GetCardRemainingAmount(balance, CardBalanceAmountDisplayKind);
                }
            }
            // Runs only after every property above has been assigned.
            await base.SetDataAsync(data, cancellationToken);
        }


    }
}
