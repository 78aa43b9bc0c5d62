/*
 * Holds the failure message that the transaction status screen adds after the title cell only when
 * the payment is not approved. Cleanup clears it.
 */
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.Payment.MerchantEmvQrCode
{
    public class MerchantEmvQrCodeTransactionSubTitleInformationCellViewModel : CellViewModelBase
    {
        public string Title { get; private set; }

        public MerchantEmvQrCodeTransactionSubTitleInformationCellViewModel(string title)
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
