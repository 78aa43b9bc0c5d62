/*
 * Looks up the line view in the item view. SetupControls then paints the line's background with a
 * colour resolved through ColorHelper using the stored context.
 */
#nullable enable

using Android.Content;
using Android.Runtime;
using Android.Views;
using DradaDor.Core.Modules.Payment.MerchantEmvQrCode;
using DradaDor.Droid.Base;
using DradaDor.Droid.Helpers;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Core.Payment
{
    /// <summary>
    /// Thin horizontal line between rows of the QR payment summary, drawn in the colour of its
    /// cell view model.
    /// </summary>
    public class SeparatorViewHolder : ViewHolderBase<MerchantEmvQrCodeSeparatorCellViewModel>
    {
        private View? _separatorLine;
        /// <summary>
        /// Needed by ColorHelper to resolve the colour resource.
        /// </summary>
        private readonly Context _context;

        protected override void FindControls(View? view)
        {
            base.FindControls(view);

            _separatorLine = ItemView.FindViewById<View>(Resource.Id.Payment_ScanQrMerchantEmvQrCode_SeparatorView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            // When CellViewModel?.Color is null, for instance with no cell view model bound,
            // LighterGrey is used instead.
            _separatorLine?.SetBackgroundColor(ColorHelper.GetResourceColor(CellViewModel?.Color ?? UiColor.LighterGrey, _context));
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _separatorLine = null;
        }

        public SeparatorViewHolder(Context context, View itemView)
            : base(itemView)
        {
            _context = context;
        }
    }
}
