/*
 * Binds a title cell view model to one TextView in a list row. FindControls looks up the label by
 * id, SetupControls writes the title, text colour and optional bold face, and Cleanup drops the
 * reference. The context passed to the constructor is kept only to resolve the colour resource.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.Payment.MerchantEmvQrCode;
using DradaDor.Droid.Base;
using DradaDor.Droid.Helpers;

namespace DradaDor.Droid.Core.Payment;

public class MerchantEmvQrCodeTitleInformationCellViewHolder : ViewHolderBase<MerchantEmvQrCodeTitleInformationCellViewModel>
{
    #region Fields

    private readonly Context _context;
    private TextView? _label;

    #endregion

    #region Constructors

    public MerchantEmvQrCodeTitleInformationCellViewHolder(Context context, View itemView) : base(itemView)
    {
        _context = context;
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

        if (_label is null)
        {
            return;
        }

        _label.Text = CellViewModel?.Title ?? string.Empty;
        // A missing view model falls back to UiColor.Default, so the text still gets a resolved
        // colour.
        _label.SetTextColor(ColorHelper.GetResourceColor(CellViewModel?.Color ?? Models.Enums.UiColor.Default, _context));

        // When IsBold is false or there is no view model, the typeface is left as it already is.
        if (CellViewModel?.IsBold ?? false)
        {
            _label.Typeface = Typeface.DefaultBold;
        }
    }

    protected override void Cleanup()
    {
        base.Cleanup();

        _label = null;
    }

    #endregion
}
