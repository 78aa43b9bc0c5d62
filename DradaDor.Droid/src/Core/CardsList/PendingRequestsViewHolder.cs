/*
 * Shows a single list cell carrying a localized pending-validation message, and runs an injected
 * async command when the whole cell is tapped. The command comes in through the constructor. The
 * click handler is attached to the item view and detached in the matching unsubscribe step.
 * Cleanup drops both the command and the text view reference.
 */
using System;
using Android.Views;
using Android.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.CardsList;
using DradaDor.Droid.Base;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.CardsList
{
    public class PendingRequestsViewHolder : ViewHolderBase<PendingRequestsCellViewModel>
    {
        private TextView _pendingRequestsMessageTextView;
        /// <summary>
        /// Supplied by whoever creates the holder; when it is null, taps on the cell do nothing.
        /// </summary>
        private IAsyncCommand _clickOnPendingRequestsCellAsyncCommand;
        
        public PendingRequestsViewHolder(View itemView, IAsyncCommand clickOnPendingRequestsCellAsyncCommand) : base(itemView)
        {
            _clickOnPendingRequestsCellAsyncCommand = clickOnPendingRequestsCellAsyncCommand;
        }
        
        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _pendingRequestsMessageTextView = view.FindViewById<TextView>(Resource.Id.incomplete_request_notification_message);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (ItemView is not null)
            {
                // The handler is a named method so that the matching -= in
                // UnsubscribeFromViewEvents removes the same delegate.
                ItemView.Click += PendingRequestsOnClick;
            }
        }
 
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (ItemView is not null)
            {
                ItemView.Click -= PendingRequestsOnClick;
            }
        }
        
        private void PendingRequestsOnClick(object sender, EventArgs e)
        {
            if (_clickOnPendingRequestsCellAsyncCommand is null) return;

            // The command's task is not awaited, so the click handler returns at once; no error
            // handler is passed along here.
            TaskUtilities.FireAndForgetSafeAsync(_clickOnPendingRequestsCellAsyncCommand.ExecuteAsync());
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_pendingRequestsMessageTextView is not null)
            {
                _pendingRequestsMessageTextView.Text = Strings.Requests_Pending_Validation_Message;
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _clickOnPendingRequestsCellAsyncCommand = null;
            _pendingRequestsMessageTextView = null;
        }
    }
}
