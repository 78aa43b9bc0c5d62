/*
 * Displays one transaction in the card-detail list and reports taps on the whole row.
 * SetupControls fills the outlet name and date and tints the row background from the transaction's
 * movement. It then picks one of two layouts by TransactionDisplayKind. Simple shows a plain
 * colored amount; every other kind shows the amount with status text, a status icon and an
 * optional declined reason. Each layout hides the other's views, so a recycled row shows only the
 * set for its current transaction. The constructor's tap callback receives the bound Transaction.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.CardDetail;
using DradaDor.Droid.Base;
using DradaDor.Droid.Helpers;
using DradaDor.Models;
using DradaDor.Models.Enums;
using System;

namespace DradaDor.Droid.Core.CardDetail
{
    public class TransactionViewHolder : ViewHolderBase<TransactionCellViewModel>
    {
        private Context? _context;
        /// <summary>
        /// Receives the bound transaction on each row tap. It is cleared in Cleanup, after which
        /// taps do nothing.
        /// </summary>
        private Action<Transaction>? _transactionOnClick;

        private TextView? _affiliateTextView;
        private TextView? _dateTextView;
        private TextView? _statusTextView;
        private TextView? _amountWithStatusTextView;
        private TextView? _amountTextView;
        private TextView? _declinedReasonTextView;
        private ImageView? _statusImageView;

        public TransactionViewHolder(Context context, View itemView, Action<Transaction> transactionOnClick) : base(itemView)
        {
            _context = context;
            _transactionOnClick = transactionOnClick;
        }

        /// <summary>
        /// The tap target is the whole row, not a child view.
        /// </summary>
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            ItemView.Click += ParentViewOnClick;
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            ItemView.Click -= ParentViewOnClick;
        }

        /// <summary>
        /// Reads the view model when the tap arrives, so it passes whichever transaction is bound
        /// at that moment. The ?. skips evaluating the argument when the callback is null.
        /// </summary>
        private void ParentViewOnClick(object sender, EventArgs e)
        {
            _transactionOnClick?.Invoke(CellViewModel!.Transaction);
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            _affiliateTextView = view.FindViewById<TextView>(Resource.Id.affiliate_text_view);
            _dateTextView = view.FindViewById<TextView>(Resource.Id.date_text_view);
            _statusTextView = view.FindViewById<TextView>(Resource.Id.transaction_status_text_View);
            _amountWithStatusTextView = view.FindViewById<TextView>(Resource.Id.amount_with_status_text_view);
            _amountTextView = view.FindViewById<TextView>(Resource.Id.amount_text_view);
            _declinedReasonTextView = view.FindViewById<TextView>(Resource.Id.declined_reason_text_view);
            _statusImageView = view.FindViewById<ImageView>(Resource.Id.transaction_status_image_view);
        }

        /// <summary>
        /// The outlet name and date are set first because both layouts share them.
        /// </summary>
        protected override void SetupControls()
        {
            base.SetupControls();

            if (_affiliateTextView != null)
            {
                _affiliateTextView.Text = CellViewModel!.TransactionOutletName;
            }

            if (_dateTextView != null)
            {
                _dateTextView.Text = CellViewModel!.TransactionDate;
            }

            // The background depends only on the movement, while the amount colors below also
            // depend on the display kind.
            ItemView.SetBackgroundColor(CellViewModel!.TransactionMovement.GetTransactionStatusColorForBackground(_context));

            // Every kind other than Simple takes the status layout.
            if (CellViewModel.TransactionDisplayKind == TransactionDisplayKind.Simple)
            {
                SetupSimpleTransaction(CellViewModel);
            }
            else
            {
                SetupTransactionWithStatus(CellViewModel);
            }
        }

        /// <summary>
        /// Hides the four status views and shows only the plain amount, styled and colored by the
        /// helpers.
        /// </summary>
        private void SetupSimpleTransaction(TransactionCellViewModel cellViewModel)
        {
            if (_declinedReasonTextView != null)
            {
                _declinedReasonTextView.Visibility = ViewStates.Gone;
            }

            if (_amountWithStatusTextView != null)
            {
                _amountWithStatusTextView.Visibility = ViewStates.Gone;
            }

            if (_statusTextView != null)
            {
                _statusTextView.Visibility = ViewStates.Gone;
            }

            if (_statusImageView != null)
            {
                _statusImageView.Visibility = ViewStates.Gone;
            }

            if (_amountTextView != null)
            {
                _amountTextView.Visibility = ViewStates.Visible;
                _amountTextView.TextFormatted = StyleHelper.GetTransactionAmountStyle(cellViewModel);
                _amountTextView.SetTextColor(ColorHelper.GetTransactionAmountColor(cellViewModel.TransactionDisplayKind,
                                                                                   cellViewModel.TransactionMovement,
                                                                                   _context));
            }
        }

        /// <summary>
        /// Shows the status amount in place of the plain amount. The amount and the status text get
        /// the same color, computed from the display kind and the movement.
        /// </summary>
        private void SetupTransactionWithStatus(TransactionCellViewModel cellViewModel)
        {
            if (_amountTextView != null)
            {
                _amountTextView.Visibility = ViewStates.Gone;
            }

            if (_amountWithStatusTextView != null)
            {
                _amountWithStatusTextView.Visibility = ViewStates.Visible;
                _amountWithStatusTextView.TextFormatted = StyleHelper.GetTransactionAmountStyle(cellViewModel);
                _amountWithStatusTextView.SetTextColor(ColorHelper.GetTransactionAmountColor(cellViewModel.TransactionDisplayKind,
                                                                                             cellViewModel.TransactionMovement,
                                                                                             _context));
            }

            if (_statusTextView != null)
            {
                _statusTextView.Visibility = ViewStates.Visible;
                _statusTextView.Text = cellViewModel.TransactionStatusText;
                _statusTextView.SetTextColor(ColorHelper.GetTransactionAmountColor(cellViewModel.TransactionDisplayKind,
                                                                                   cellViewModel.TransactionMovement,
                                                                                   _context));
            }

            if (_declinedReasonTextView != null)
            {
                // The translated reason is set even when the view is hidden.
                _declinedReasonTextView.Visibility = cellViewModel.IsDeclinedReasonDisplayed ? ViewStates.Visible : ViewStates.Gone;
                _declinedReasonTextView.Text = TransactionHelper.GetTranslatedTechnicalReason(cellViewModel.DeclinedReason);
            }

            if (_statusImageView != null)
            {
                // The icon depends only on the display kind. A null drawable clears the image, yet
                // the view is still made visible.
                Drawable? drawableStatus = ImageHelper.GetStatusIcon(cellViewModel.TransactionDisplayKind, _context);
                _statusImageView.SetImageDrawable(drawableStatus);
                _statusImageView.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Drops the callback, context and view references. The ItemView click handler is not
        /// removed here, but with the callback null a tap does nothing.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();
            _transactionOnClick = null;
            _context = null;
            _declinedReasonTextView = null;
            _affiliateTextView = null;
            _dateTextView = null;
            _statusTextView = null;
            _amountWithStatusTextView = null;
            _amountTextView = null;
            _statusImageView = null;
        }
    }
}
