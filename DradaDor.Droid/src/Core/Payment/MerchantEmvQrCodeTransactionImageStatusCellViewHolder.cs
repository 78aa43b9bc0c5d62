/*
 * Shows a transaction outcome as one of two drawables in a list row. The ImageView is found in
 * FindControls, set from the view model's Result in SetupControls and released in Cleanup.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.Payment.MerchantEmvQrCode;
using DradaDor.Droid.Base;
using DradaDor.Models.Enums.Payment;

namespace DradaDor.Droid.Core.Payment;

public class MerchantEmvQrCodeTransactionImageStatusCellViewHolder : ViewHolderBase<MerchantEmvQrCodeTransactionStatusCellViewModel>
{
    #region Fields

    private ImageView? _imageView;

    #endregion

    #region Constructors

    public MerchantEmvQrCodeTransactionImageStatusCellViewHolder(View itemView) : base(itemView)
    {
    }

    #endregion

    #region ViewHolderBase Overridden Methods

    protected override void FindControls(View view)
    {
        base.FindControls(view);

        _imageView = ItemView.FindViewById<ImageView>(Resource.Id.imageViewTransactionStatus);
    }

    protected override void SetupControls()
    {
        base.SetupControls();
        if (_imageView is not null)
        {
            // Declined is the starting value, so a row with no view model shows the failure image.
            var transactionResult = MerchantEmvTransactionResultType.Declined;

            if (CellViewModel is not null)
            {
                transactionResult = CellViewModel.Result;
            }

            // Only Approved maps to the success image, and every other result value shows the
            // failure image.
            _imageView.SetImageResource(transactionResult == MerchantEmvTransactionResultType.Approved
                ? Resource.Drawable.ic_big_success_checkout
                : Resource.Drawable.ic_big_failure);
        }
    }

    protected override void Cleanup()
    {
        base.Cleanup();

        _imageView = null;
    }

    #endregion
}
