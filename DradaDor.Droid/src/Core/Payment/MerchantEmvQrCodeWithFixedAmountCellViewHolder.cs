/*
 * Shows a label and an amount in one list row. Two TextViews found by id in FindControls receive
 * the view model's Label and Amount in SetupControls, and both references are cleared in Cleanup.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.Payment.MerchantEmvQrCode;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Payment;

public class MerchantEmvQrCodeWithFixedAmountCellViewHolder : ViewHolderBase<MerchantEmvQrCodeAmountCellViewModel>
{
    #region Fields

    private TextView? _label;
    private TextView? _value;

    #endregion

    #region Constructors

    public MerchantEmvQrCodeWithFixedAmountCellViewHolder(View itemView) : base(itemView)
    {
    }

    #endregion

    #region ViewHolderBase Overridden Methods

    protected override void FindControls(View view)
    {
        base.FindControls(view);

        _label = ItemView.FindViewById<TextView>(Resource.Id.label);
        _value = ItemView.FindViewById<TextView>(Resource.Id.value);
    }

    protected override void SetupControls()
    {
        base.SetupControls();

        // Each view is filled on its own, so a layout that lacks one of the ids still shows the
        // other.
        if (_label is not null)
        {
            _label.Text = CellViewModel?.Label ?? string.Empty;
        }

        if (_value is not null)
        {
            // Amount is shown as the string it already is, so any formatting comes from the view
            // model, and null becomes an empty string.
            _value.Text = CellViewModel?.Amount is not null ? CellViewModel.Amount : string.Empty;
        }
    }

    protected override void Cleanup()
    {
        base.Cleanup();

        _label = null;
        _value = null;
    }

    #endregion
}
