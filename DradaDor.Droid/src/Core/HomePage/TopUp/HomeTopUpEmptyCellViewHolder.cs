/*
 * Binds the top-up cell shown when there is nothing to list. UpdateBindings copies the title and
 * the empty message from HomeTopUpEmptyCellViewModel into the two labels found by FindControls,
 * and Cleanup drops both references.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.Home.Cell.TopUp;
using DradaDor.Droid.Base.ViewHolders;

namespace DradaDor.Droid.Core.HomePage.TopUp;

public class HomeTopUpEmptyCellViewHolder: ViewHolderBase<HomeTopUpEmptyCellViewModel>
{
    #region Member values

    private TextView _emptyTopUpMessage;
    private TextView _topUpLabel;

    #endregion

    #region Ctor

    public HomeTopUpEmptyCellViewHolder(View itemView) : base(itemView)
    {
    }

    #endregion

    #region Overrides

    protected override void FindControls(View itemView)
    {
        base.FindControls(itemView);

        this._topUpLabel = itemView.FindViewById<TextView>(Resource.Id.lbl_top_up);
        this._emptyTopUpMessage = itemView.FindViewById<TextView>(Resource.Id.lbl_empty_top_up);
    }

    protected override void UpdateBindings()
    {
        base.UpdateBindings();

        // The base binding has already run at this point. Only the label updates are skipped when
        // there is no view model.
        if (this.CellViewModel is null)
        {
            return;
        }

        if (this._topUpLabel is not null)
        {
            this._topUpLabel.Text = this.CellViewModel.TopUpTitle;
        }

        if (this._emptyTopUpMessage is not null)
        {
            this._emptyTopUpMessage.Text = this.CellViewModel.EmptyTopUpMessage;
        }
    }

    protected override void Cleanup()
    {
        base.Cleanup();

        this._topUpLabel = null;
        // With the fields nulled, later UpdateBindings calls skip both labels instead of failing,
        // until FindControls looks them up again.
        this._emptyTopUpMessage = null;
    }

    #endregion
}
