/*
 * Binds the last-transaction cell for the error case. The section title and the view model's error
 * message go into two labels, which Cleanup releases again.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.Home.Cell;
using DradaDor.Droid.Base.ViewHolders;

namespace DradaDor.Droid.Core.HomePage.Transactions;

public class HomeTransactionErrorCellViewHolder: ViewHolderBase<HomeTransactionErrorCellViewModel>
{
    #region Member values

    private TextView _transactionLabel;
    private TextView _errorMessageTextView;

    #endregion

    #region Ctor

    public HomeTransactionErrorCellViewHolder(View itemView) : base(itemView)
    {
    }

    #endregion

    #region Overrides

    protected override void FindControls(View itemView)
    {
        base.FindControls(itemView);

        this._transactionLabel = itemView.FindViewById<TextView>(Resource.Id.lbl_last_transaction);
        // The error text goes into the view with id lbl_empty_message, the same id the empty
        // transaction cell looks up.
        this._errorMessageTextView = itemView.FindViewById<TextView>(Resource.Id.lbl_empty_message);
    }

    protected override void UpdateBindings()
    {
        base.UpdateBindings();

        // CellViewModel is read unchecked here, so a view model must be set before bindings
        // update.
        if (this._transactionLabel is not null)
        {
            this._transactionLabel.Text = CellViewModel.LastTransactionTitle;
        }

        if (this._errorMessageTextView is not null)
        {
            this._errorMessageTextView.Text = this.CellViewModel.ErrorMessage;
        }
    }

    protected override void Cleanup()
    {
        base.Cleanup();

        // With the fields nulled, later UpdateBindings calls skip both labels until FindControls
        // runs again.
        this._transactionLabel = null;
        this._errorMessageTextView = null;
    }

    #endregion
}
