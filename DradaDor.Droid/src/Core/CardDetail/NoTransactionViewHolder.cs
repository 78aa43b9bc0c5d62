/*
 * Fills the empty-transactions row with a title and a subtitle taken from its view model.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.CardDetail;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.CardDetail
{
    public class NoTransactionViewHolder : ViewHolderBase<EmptyTransactionCellViewModel>
    {
        private TextView? _noTransactionsTextView;
        private TextView? _noTransactions2TextView;

        public NoTransactionViewHolder(View itemView) : base(itemView)
        {
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            _noTransactionsTextView = view.FindViewById<TextView>(Resource.Id.no_transactions_text_view_1);
            _noTransactions2TextView = view.FindViewById<TextView>(Resource.Id.no_transactions_text_view_2);
        }

        /// <summary>
        /// The null-forgiving operator means the row must be bound to a view model before setup. A
        /// text view missing from the layout is skipped.
        /// </summary>
        protected override void SetupControls()
        {
            base.SetupControls();

            if (_noTransactionsTextView != null)
            {
                _noTransactionsTextView.Text = CellViewModel!.NoTransactionTitle;
            }

            if (_noTransactions2TextView != null)
            {
                _noTransactions2TextView.Text = CellViewModel!.NoTransactionSubTitle;
            }
        }

        /// <summary>
        /// Only the view references are cleared; the texts stay on the views.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _noTransactionsTextView = null;
            _noTransactions2TextView = null;
        }
    }
}
