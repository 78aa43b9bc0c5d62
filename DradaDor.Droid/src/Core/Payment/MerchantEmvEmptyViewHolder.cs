/*
 * Holds the empty cell of the EMV QR payment list. It binds no data and only shows its inflated
 * layout.
 */
using Android.Views;
using DradaDor.Core.Modules.Payment.MerchantEmvQrCode;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Payment
{
    public class MerchantEmvEmptyViewHolder : ViewHolderBase<MerchantEmvQrCodeEmptyCellViewModel>
    {
        public MerchantEmvEmptyViewHolder(View itemView) : base(itemView)
        {
        }
    }
}
