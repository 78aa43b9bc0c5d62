/*
 * Fills one balance-detail row from its cell view model. One text shows the expiring amount with
 * its expiration date, styled through StyleHelper, and a second text shows the credited date when
 * allowed. FindControls looks up both texts in the row view, and SetupControls then writes them,
 * returning early while no cell view model is set.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.BalanceDetails;
using DradaDor.Droid.Base;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.BalanceDetails
{
    public class BalanceDetailViewHolder : ViewHolderBase<BalanceDetailCellViewModel>
    {
        private TextView _amountAndExpirationDateTextView;
        private TextView _creditedDateTextView;

        #region SignatureType: Constructor

        public BalanceDetailViewHolder(View itemView) : base(itemView)
        {
        }

        #endregion

        #region SignatureType: Method

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _amountAndExpirationDateTextView = view.FindViewById<TextView>(Resource.Id.balanceDetailCell_textView1);
            _creditedDateTextView = view.FindViewById<TextView>(Resource.Id.balanceDetailCell_textView2);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (CellViewModel == null)
            {
                return;
            }

            if (_amountAndExpirationDateTextView != null)
            {
                // StyleHelper combines the amount, currency, display kind and expiration date into
                // styled text, using the localized amount-and-date template.
                _amountAndExpirationDateTextView.TextFormatted = StyleHelper.GetExpiringAmountAndDateStyle(CellViewModel.Amount,
                                                                                                           CellViewModel.Currency,
                                                                                                           CellViewModel.AmountDisplayKind,
                                                                                                           CellViewModel.ExpirationDate,
                                                                                                           Strings.BalanceDetails_Expiring_Amount_And_Date);
            }

            SetLoadDate();
        }

        private void SetLoadDate()
        {
            if (CellViewModel == null)
            {
                return;
            }

            if (_creditedDateTextView != null)
            {
                // Both the flag and a non-blank date are needed: with IsLoadedDateVisible true but
                // LoadedDate "  ", the row hides the date line rather than showing the template
                // with an empty value.
                if (CellViewModel.IsLoadedDateVisible && !string.IsNullOrWhiteSpace(CellViewModel.LoadedDate))
                {
                    _creditedDateTextView.Text = string.Format(Strings.BalanceDetails_Expiring_Amount_Credited_Date, CellViewModel.LoadedDate);
                    _creditedDateTextView.Visibility = ViewStates.Visible;
                }
                else
                {
                    // The line is hidden explicitly because holders are recycled, and a reused
                    // holder that showed a date for another row would otherwise keep showing it.
                    _creditedDateTextView.Visibility = ViewStates.Gone;
                }
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _amountAndExpirationDateTextView = null;

            _creditedDateTextView = null;
        }
        #endregion
    }
}
