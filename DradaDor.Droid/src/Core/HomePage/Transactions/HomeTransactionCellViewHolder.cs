/*
 * Binds the home page's last-transaction cell: section title, outlet name, date, amount, a status
 * icon and a "see all" link. UpdateBindings fills the labels and styles and colours the amount
 * through StyleHelper and ColorHelper, based on the transaction's display kind and movement.
 * SetTransactionStatusMark then shows or hides the icon. A tap on the see-all layout runs the view
 * model's navigation command, attached and detached in SubscribeToEvents and
 * UnsubscribeFromEvents. Cleanup drops the view references.
 */
using System;
using Android.Views;
using Android.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Home.Cell;
using DradaDor.Droid.Base.ViewHolders;
using DradaDor.Droid.Helpers;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Core.HomePage.Transactions;

public class HomeTransactionCellViewHolder: ViewHolderBase<HomeTransactionCellViewModel>
{
    #region Member values

    private TextView _transactionLabel;
    private TextView _transactionTitle;
    private TextView _transactionDate;
    private TextView _transactionAmount;
    private LinearLayout _seeAllLayout;
    private TextView _seeAllTextView;
    private ImageView _exclamationMarkImageView;

    #endregion

    #region Ctor

    public HomeTransactionCellViewHolder(View itemView) : base(itemView)
    {
    }

    #endregion

    #region Overrides

    protected override void FindControls(View itemView)
    {
        base.FindControls(itemView);

        this._transactionLabel = itemView.FindViewById<TextView>(Resource.Id.lbl_last_transaction);
        this._transactionAmount = itemView.FindViewById<TextView>(Resource.Id.lbl_transaction_amount);
        this._transactionDate = itemView.FindViewById<TextView>(Resource.Id.lbl_transaction_date);
        this._transactionTitle = itemView.FindViewById<TextView>(Resource.Id.lbl_transaction_description);
        this._seeAllLayout = itemView.FindViewById<LinearLayout>(Resource.Id.ll_see_all);
        this._seeAllTextView = itemView.FindViewById<TextView>(Resource.Id.lbl_see_all);
        this._exclamationMarkImageView = itemView.FindViewById<ImageView>(Resource.Id.img_exclamation_mark);
    }

    protected override void UpdateBindings()
    {
        // CellViewModel is read here without a null check, so a view model must be set before
        // bindings update. Only the views are null-checked.
        base.UpdateBindings();

        if (this._seeAllTextView is not null)
        {
            this._seeAllTextView.Text = this.CellViewModel.SeeAllLabel;
        }
        if (this._transactionLabel is not null)
        {
            this._transactionLabel.Text = this.CellViewModel.LastTransactionTitle;
        }
        if (this._transactionTitle is not null)
        {
            this._transactionTitle.Text = this.CellViewModel.TransactionOutletName;
        }
        if (this._transactionAmount is not null)
        {
            this._transactionAmount.Text = this.CellViewModel.TransactionAmount;
            // The styled text set here replaces the plain text from the line above. The colour
            // then comes from ColorHelper by display kind and movement.
            this._transactionAmount.TextFormatted = StyleHelper.GetTransactionAmountStyle(this.CellViewModel);
            this._transactionAmount.SetTextColor(ColorHelper.GetTransactionAmountColor(this.CellViewModel.TransactionDisplayKind,
                this.CellViewModel.TransactionMovement, this._transactionAmount.Context));
        }
        if (this._transactionDate is not null)
        {
            this._transactionDate.Text = this.CellViewModel.TransactionDate;
        }

        this.SetTransactionStatusMark();
    }

    private void SetTransactionStatusMark()
    {
        // Every branch after this check sets Visibility, so a recycled holder does not keep the
        // icon state of an earlier transaction.
        if (this.CellViewModel is null || this._exclamationMarkImageView is null)
        {
            return;
        }

        // IsFine hides the icon with Gone, which also frees its space. Any other display kind gets
        // its matching icon from ImageHelper and is shown.
        if (this.CellViewModel.TransactionDisplayKind == TransactionDisplayKind.IsFine)
        {
            this._exclamationMarkImageView.Visibility = ViewStates.Gone;
        }
        else
        {
            this._exclamationMarkImageView.SetImageDrawable(ImageHelper.GetStatusIcon(this.CellViewModel.TransactionDisplayKind,
                this._exclamationMarkImageView.Context));
            this._exclamationMarkImageView.Visibility = ViewStates.Visible;
        }
    }

    protected override void SubscribeToEvents()
    {
        base.SubscribeToEvents();

        if(this._seeAllLayout is not null)
        {
            this._seeAllLayout.Click += this.SeeAllLayoutClick;
        }
    }

    protected override void UnsubscribeFromEvents()
    {
        base.UnsubscribeFromEvents();

        if (this._seeAllLayout is not null)
        {
            // Detaching the same method group undoes SubscribeToEvents, so the layout keeps no
            // handler that points at this holder.
            this._seeAllLayout.Click -= this.SeeAllLayoutClick;
        }
    }

    private void SeeAllLayoutClick(object sender, EventArgs e)
    {
        // The command's task goes to FireAndForgetSafeAsync with ErrorHandler and is not awaited.
        // There is no ?. here, so a view model must be set.
        this.CellViewModel.SellAllNavigationAsyncCommand.ExecuteAsync().FireAndForgetSafeAsync(this.CellViewModel.ErrorHandler);
    }

    protected override void Cleanup()
    {
        base.Cleanup();

        this._transactionLabel = null;
        this._transactionTitle = null;
        this._transactionDate = null;
        this._transactionAmount = null;
        this._seeAllLayout = null;
        this._seeAllTextView = null;
        this._exclamationMarkImageView = null;
    }

    #endregion
}
