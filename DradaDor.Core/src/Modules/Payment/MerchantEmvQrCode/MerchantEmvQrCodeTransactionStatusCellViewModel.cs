/*
 * Carries the transaction outcome that the status screen puts in its first cell. Cleanup resets it
 * to None, so a cleaned-up cell no longer holds the previous outcome.
 */
using DradaDor.Base.ViewModels;
using DradaDor.Models.Enums.Payment;

namespace DradaDor.Core.Modules.Payment.MerchantEmvQrCode
{
    public class MerchantEmvQrCodeTransactionStatusCellViewModel : CellViewModelBase
    {
        public MerchantEmvTransactionResultType Result { get; private set; }

        public MerchantEmvQrCodeTransactionStatusCellViewModel(MerchantEmvTransactionResultType result)
        {
            Result = result;
        }

        public override void Cleanup()
        {
            base.Cleanup();

            Result = MerchantEmvTransactionResultType.None;
        }
    }
}
