/*
 * Describes a row that pairs a label with a currency-formatted amount, along with a transaction
 * item type and a color. The amount can only be written. Views read AmountWithCurrency, which
 * formats the stored value using the ISO currency symbol and display kind captured at
 * construction.
 */
using DradaDor.Base.Services.Currency;
using DradaDor.Base.ViewModels;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;

namespace DradaDor.Core.Modules.Payment.MerchantEmvQrCode
{
    public class MerchantEmvQrCodeLeftTitleRightAmountCellViewModel : CellViewModelBase
    {
        private readonly AmountDisplayKind _amountDisplayKind;

        private decimal? _amount;

        public string Label { get; private set; }
        public string IsoCurrencySymbol { get; private set; }
        public decimal? Amount
        {
            // Set raises a change for Amount only; the view rereads AmountWithCurrency on that
            // change, so the formatted text follows.
            set => Set(ref _amount, value);
        }
        /// <summary>
        /// This returns an empty string while the amount is null, for example after Cleanup.
        /// </summary>
        public string AmountWithCurrency => _amount == null ? string.Empty : _amount.Value.ToFormattedAmount(IsoCurrencySymbol, _amountDisplayKind);
        public MerchantEmvQrCodeTransactionItemType TransactionItemType { get; private set; }
        public UiColor Color { get; private set; }

        public MerchantEmvQrCodeLeftTitleRightAmountCellViewModel(string label, string isoCurrencySymbol, AmountDisplayKind amountDisplayKind, decimal value, MerchantEmvQrCodeTransactionItemType transactionItemType, UiColor color = UiColor.Black)
        {
            _amountDisplayKind = amountDisplayKind;

            Label = label;
            IsoCurrencySymbol = isoCurrencySymbol;
            // This goes through the setter, so Set stores the value and raises the Amount change
            // even during construction.
            Amount = value;
            TransactionItemType = transactionItemType;
            Color = color;
        }

        /// <summary>
        /// Fields are reset directly, with no change notifications. Color and TransactionItemType
        /// go back to Black and NotSet.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            Label = null;
            IsoCurrencySymbol = null;
            Color = UiColor.Black;
            TransactionItemType = MerchantEmvQrCodeTransactionItemType.NotSet;
            _amount = null;
        }
    }
}
