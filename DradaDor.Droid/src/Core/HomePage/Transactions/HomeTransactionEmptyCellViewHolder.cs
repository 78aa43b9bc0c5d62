/*
 * Binds the last-transaction cell for the case with nothing to show. The section title and the
 * empty message go into two labels, which Cleanup later releases.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.Home.Cell;
using DradaDor.Droid.Base.ViewHolders;

namespace DradaDor.Droid.Core.HomePage.Transactions;

public class HomeTransactionEmptyCellViewHolder: ViewHolderBase<HomeTransactionEmptyCellViewModel>
{
    #region Member values

    private TextView _emptyMessageTextView;
    private TextView _transactionLabel;

    #endregion

    #region Ctor

    public HomeTransactionEmptyCellViewHolder(View itemView) : base(itemView)
    {
    }

    #endregion

    #region Overrides

    protected override void FindControls(View itemView)
    {
        base.FindControls(itemView);

        this._transactionLabel = itemView.FindViewById<TextView>(Resource.Id.lbl_last_transaction);
        this._emptyMessageTextView = itemView.FindViewById<TextView>(Resource.Id.lbl_empty_message);
    }

    protected override void UpdateBindings()
    {
        base.UpdateBindings();

        // Neither assignment checks CellViewModel, so a view model must be set before bindings
        // update. Only the views are null-checked.
        if (this._transactionLabel is not null)
        {
            this._transactionLabel.Text = CellViewModel.LastTransactionTitle;
        }

        if (this._emptyMessageTextView is not null)
        {
            this._emptyMessageTextView.Text = this.CellViewModel.EmptyTransactionMessage;
        }
    }

    protected override void Cleanup()
    {
        base.Cleanup();

        // With the fields nulled, later UpdateBindings calls skip both labels until FindControls
        // runs again.
        this._transactionLabel = null;
        this._emptyMessageTextView = null;
    }

    #endregion
}
