/*
 * Binds one pending request row showing the merchant, the date, the validity, an optional amount
 * with minus sign and currency, and an arrow. SetupControls copies the cell view model's texts
 * into the views that FindControls found. It shows the three amount views only for online
 * payments. A tap on the row runs the cell's DetailsCellClickAsyncCommand with that row's
 * Transaction. The click handler is attached in SubscribeToViewEvents and detached in
 * UnsubscribeFromViewEvents.
 */
#nullable enable

using Android.Runtime;
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.Payment;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Payment
{
    public class PendingRequestListDetailsViewHolder : ViewHolderBase<PendingRequestListDetailsCellViewModel>
    {
        private TextView? _merchantText;
        private TextView? _transactionDateText;
        private TextView? _transactionValidity;
        private TextView? _minusSignText;
        private TextView? _amountText;
        private TextView? _currencyText;
        private ImageView? _arrowImageView;

        protected override void FindControls(View? view)
        {
            base.FindControls(view);

            _merchantText = view?.FindViewById<TextView>(Resource.Id.Payment_PendingRequestList_Details_MerchantTextView);
            _transactionDateText = view?.FindViewById<TextView>(Resource.Id.Payment_PendingRequestList_Details_TransactionDateTextView);
            _transactionValidity = view?.FindViewById<TextView>(Resource.Id.Payment_PendingRequestList_Details_TransactionValidityTextView);
            _minusSignText = view?.FindViewById<TextView>(Resource.Id.Payment_PendingRequestList_Details_MinusSign);
            _amountText = view?.FindViewById<TextView>(Resource.Id.Payment_PendingRequestList_Details_AmountTextView);
            _currencyText = view?.FindViewById<TextView>(Resource.Id.Payment_PendingRequestList_Details_CurrencyTextView);
            _arrowImageView = view?.FindViewById<ImageView>(Resource.Id.Payment_PendingRequestList_Details_ArrowImageView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_merchantText != null)
            {
                _merchantText.Text = CellViewModel?.MerchantName;
            }

            if (_transactionDateText != null)
            {
                _transactionDateText.Text = CellViewModel?.TransactionDate;
            }

            if (_transactionValidity != null)
            {
                _transactionValidity.Text = CellViewModel?.TransactionValidity;
            }

            // IsOnlinePayment ?? false treats a missing cell view model as not online, so the
            // minus sign, amount and currency are all hidden then.
            if (_minusSignText != null)
            {
                if ((CellViewModel?.IsOnlinePayment ?? false))
                {
                    _minusSignText.Visibility = ViewStates.Visible;
                    _minusSignText.Text = CellViewModel?.MinusSign;
                }
                else
                {
                    // Invisible keeps the view's space in the layout, unlike Gone; the text is
                    // cleared as well, so a reused holder shows no earlier value.
                    _minusSignText.Visibility = ViewStates.Invisible;
                    _minusSignText.Text = string.Empty;
                }
            }

            if (_amountText != null)
            {
                // Same online check as for the minus sign. For an online payment with MinusSign
                // "-", Amount "12.50" and Currency "EUR", the three views show those three texts.
                if ((CellViewModel?.IsOnlinePayment ?? false))
                {
                    _amountText.Visibility = ViewStates.Visible;
                    _amountText.Text = CellViewModel?.Amount;
                }
                else
                {
                    _amountText.Visibility = ViewStates.Invisible;
                    _amountText.Text = string.Empty;
                }
            }

            if (_currencyText != null)
            {
                if ((CellViewModel?.IsOnlinePayment ?? false))
                {
                    _currencyText.Visibility = ViewStates.Visible;
                    _currencyText.Text = CellViewModel?.Currency;
                }
                else
                {
                    _currencyText.Visibility = ViewStates.Invisible;
                    _currencyText.Text = string.Empty;
                }
            }

            // The arrow drawable is set from code on each bind.
            _arrowImageView?.SetImageResource(Resource.Drawable.Core_Payment_PendingRequestList_ArrowIcon);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (ItemView != null)
            {
                // The handler is attached to the whole item view, so a tap anywhere in the row
                // counts.
                ItemView.Click += ItemViewOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (ItemView != null)
            {
                ItemView.Click -= ItemViewOnClick;
            }
        }

        private void ItemViewOnClick(object sender, System.EventArgs e)
        {
            // The command receives the row's Transaction and the returned task is not awaited.
            // Nothing runs if the cell view model or its command is null.
            CellViewModel?
                .DetailsCellClickAsyncCommand?
                .ExecuteAsync(CellViewModel.Transaction);
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            // Only the references are dropped here; the views are not disposed.
            _merchantText = null;
            _transactionDateText = null;
            _transactionValidity = null;
            _amountText = null;
            _arrowImageView = null;
            _currencyText = null;
            _minusSignText = null;
        }

        public PendingRequestListDetailsViewHolder(View itemView)
            : base(itemView)
        {
        }
    }
}
