/*
 * Fills a transaction title row's TextView with the Title from its view model. The view is looked
 * up by id in FindControls, written in SetupControls and released in Cleanup.
 */
using Android.Widget;
using Android.Views;
using DradaDor.Core.Modules.Payment.MerchantEmvQrCode;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Payment;

public class MerchantEmvQrCodeTransactionTitleInformationCellViewHolder : ViewHolderBase<MerchantEmvQrCodeTransactionTitleInformationCellViewModel>
{
    #region Fields

    private TextView? _label;

    #endregion

    #region Constructors

    public MerchantEmvQrCodeTransactionTitleInformationCellViewHolder(View itemView) : base(itemView)
    {
    }

    #endregion

    #region ViewHolderBase Overridden Methods

    protected override void FindControls(View view)
    {
        base.FindControls(view);

        _label = ItemView.FindViewById<TextView>(Resource.Id.text);
    }

    protected override void SetupControls()
    {
        base.SetupControls();

        if (_label is not null)
        {
            // Text is always assigned, even when it is empty, so recycling a row clears stale
            // text.
            _label.Text = CellViewModel?.Title ?? string.Empty;
        }
    }

    protected override void Cleanup()
    {
        base.Cleanup();

        _label = null;
    }

    #endregion
}
