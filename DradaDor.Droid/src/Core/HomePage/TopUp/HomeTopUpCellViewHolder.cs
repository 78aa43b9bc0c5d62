/*
 * Binds the top-up section of the home page: a title, a "see all" link and a line about the next
 * expiring balance. UpdateBindings fills the labels from HomeTopUpCellViewModel and chooses
 * between a styled amount-and-date text and an empty-balance subtitle. A tap on the see-all layout
 * runs the view model's navigation command. SubscribeToEvents and UnsubscribeFromEvents attach and
 * detach that handler, and Cleanup clears the view references.
 */
using System;
using Android.Views;
using Android.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Home.Cell.TopUp;
using DradaDor.Droid.Base.ViewHolders;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.HomePage.TopUp;

public class HomeTopUpCellViewHolder: ViewHolderBase<HomeTopUpCellViewModel>
{
    #region Member values

    private LinearLayout _seeAllLayout;
    private TextView _seeAllTextView;
    private TextView _nextExpiringBalance;
    private TextView _topUpLabel;

    #endregion

    #region Ctor

    public HomeTopUpCellViewHolder(View itemView) : base(itemView)
    {
    }

    #endregion

    #region Overrides

    protected override void FindControls(View itemView)
    {
        base.FindControls(itemView);

        this._topUpLabel = itemView.FindViewById<TextView>(Resource.Id.lbl_top_up);
        this._seeAllLayout = itemView.FindViewById<LinearLayout>(Resource.Id.ll_see_all);
        this._seeAllTextView = itemView.FindViewById<TextView>(Resource.Id.lbl_see_all);
        this._nextExpiringBalance = itemView.FindViewById<TextView>(Resource.Id.lbl_next_expiring_balance);
    }

    protected override void UpdateBindings()
    {
        // With no view model, even the base binding is skipped.
        if (this.CellViewModel is null)
        {
            return;
        }

        base.UpdateBindings();

        if (this._seeAllTextView is not null)
        {
            this._seeAllTextView.Text = this.CellViewModel.SeeAllLabelText;
        }
        if (this._topUpLabel is not null)
        {
            this._topUpLabel.Text = this.CellViewModel.TopUpLabelText;
        }

        // If that view is missing or the view model says not to show the next expiring balance,
        // the method returns and the line keeps whatever text it had.
        if (this._nextExpiringBalance is null || !(this.CellViewModel?.DisplayNextExpiringBalance ?? false))
        {
            return;
        }

        // HasBalanceToDisplay picks the case. With a balance, StyleHelper builds formatted text
        // from amount, currency, display kind, expiry date and a localized pattern. Without one,
        // the localized empty subtitle is shown.
        if (this.CellViewModel.HasBalanceToDisplay)
        {
            this._nextExpiringBalance.TextFormatted = StyleHelper.GetExpiringAmountAndDateStyle(this.CellViewModel.Amount,
                this.CellViewModel.Currency, this.CellViewModel.AmountDisplayKind,
                this.CellViewModel.ExpirationDate, Strings.BalanceDetails_Expiring_Amount_And_Date);
        }
        else
        {
            this._nextExpiringBalance.Text = Strings.BalanceDetails_Empty_Subtitle;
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
            this._seeAllLayout.Click -= this.SeeAllLayoutClick;
        }
    }

    private void SeeAllLayoutClick(object sender, EventArgs e)
    {
        // The handler does not await. It passes the command's task to FireAndForgetSafeAsync with
        // the view model's ErrorHandler, and with no view model the whole chain is skipped.
        this.CellViewModel?.SellAllNavigationAsyncCommand.ExecuteAsync().FireAndForgetSafeAsync(this.CellViewModel.ErrorHandler);
    }

    protected override void Cleanup()
    {
        base.Cleanup();

        this._topUpLabel = null;
        this._seeAllLayout = null;
        this._seeAllTextView = null;
        this._nextExpiringBalance = null;
    }

    #endregion
}
