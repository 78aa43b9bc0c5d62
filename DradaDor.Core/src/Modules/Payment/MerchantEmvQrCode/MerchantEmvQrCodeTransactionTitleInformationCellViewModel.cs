/*
 * Holds the heading text, successful or failed, that the transaction status screen places in its
 * second cell. Cleanup sets it back to null.
 */
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.Payment.MerchantEmvQrCode
{
    public class MerchantEmvQrCodeTransactionTitleInformationCellViewModel : CellViewModelBase
    {
        public string Title { get; private set; }

        public MerchantEmvQrCodeTransactionTitleInformationCellViewModel(string title)
        {
            Title = title;
        }

        public override void Cleanup()
        {
            base.Cleanup();

            Title = null;
        }
    }
}
