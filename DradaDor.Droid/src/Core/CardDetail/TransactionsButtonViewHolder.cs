/*
 * Shows one localized button under the transactions list and runs the show-all callback from the
 * constructor when the button is pressed. The holder has no view model, and the button text is
 * fixed. Cleanup drops the callback, so later presses do nothing.
 */
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Localization;
using System;

namespace DradaDor.Droid.Core.CardDetail
{
    public class TransactionsButtonViewHolder : ViewHolderBase
    {
        private Action? _showAllTransactionAction;

        private Button? _transactionsButton;

        public TransactionsButtonViewHolder(View itemView, Action showAllTransactionAction) : base(itemView)
        {
            _showAllTransactionAction = showAllTransactionAction;
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            // Looked up as AppCompatButton but stored as Button, since only Text and Click are
            // used.
            _transactionsButton = view.FindViewById<AppCompatButton>(Resource.Id.show_all_transactions_button);
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            // If the layout has no button, there is nothing to set here or to subscribe later.
            if (_transactionsButton != null)
            {
                _transactionsButton.Text = Strings.CardInformations_ViewAlltransactionsButton_Title;
            }

        }
        
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_transactionsButton != null)
            {
              _transactionsButton.Click += TransactionsButtonOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_transactionsButton != null)
            {
                _transactionsButton.Click -= TransactionsButtonOnClick;
            }
        }

        private void TransactionsButtonOnClick(object sender, EventArgs e)
        {
            _showAllTransactionAction?.Invoke();
        }

        /// <summary>
        /// Only the callback is cleared. The button reference stays, so UnsubscribeFromViewEvents
        /// can still detach its handler.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();
            _showAllTransactionAction = null;
        }
    }
}
