/*
 * Binds the top-up cell for the error case. The title and the view model's error message go into
 * two labels, and Cleanup releases them.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.Home.Cell.TopUp;
using DradaDor.Droid.Base.ViewHolders;

namespace DradaDor.Droid.Core.HomePage.TopUp;

public class HomeTopUpErrorCellViewHolder: ViewHolderBase<HomeTopUpErrorCellViewModel>
{
    #region Member values

    private TextView _topUpLabel;
    private TextView _topUpError;

    #endregion

    #region Ctor

    public HomeTopUpErrorCellViewHolder(View itemView) : base(itemView)
    {
    }

    #endregion

    #region Overrides

    protected override void FindControls(View itemView)
    {
        base.FindControls(itemView);

        this._topUpLabel = itemView.FindViewById<TextView>(Resource.Id.lbl_top_up);
        this._topUpError = itemView.FindViewById<TextView>(Resource.Id.lbl_error_top_up);
    }

    protected override void UpdateBindings()
    {
        base.UpdateBindings();

        // The base binding has already run at this point. Only the label updates depend on a view
        // model being present.
        if (this.CellViewModel is null)
        {
            return;
        }

        if (this._topUpLabel is not null)
        {
            this._topUpLabel.Text = this.CellViewModel.TopUpTitle;
        }

        if (this._topUpError is not null)
        {
            this._topUpError.Text = this.CellViewModel.ErrorMessage;
        }
    }

    protected override void Cleanup()
    {
        base.Cleanup();

        this._topUpLabel = null;
        // With the fields nulled, later UpdateBindings calls skip both labels instead of failing,
        // until FindControls looks them up again.
        this._topUpError = null;
    }

    #endregion
}
