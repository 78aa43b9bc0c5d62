/*
 * Binds the home cell telling the user that requests are pending validation. The whole item is
 * clickable and runs the view model's select command, and the message text comes from the
 * localized strings rather than from the view model.
 */
using System;
using Android.Views;
using Android.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Home.Cell;
using DradaDor.Droid.Base.ViewHolders;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.HomePage
{
    public class HomePendingRequestsViewHolder : ViewHolderBase<PendingRequestsCellViewModel>
    {
        private TextView _pendingRequestsMessageTextView;

        #region Constructors

        public HomePendingRequestsViewHolder(View itemView) : base(itemView)
        {
        }

        #endregion

        #region Views

        protected override void FindControls(View itemView)
        {
            base.FindControls(itemView);
            _pendingRequestsMessageTextView = itemView.FindViewById<TextView>(Resource.Id.pending_requests_message_text_view);
        }

        protected override void SubscribeToEvents()
        {
            base.SubscribeToEvents();

            // The click is hooked on the entire item view, not on a child button, and
            // UnsubscribeFromEvents removes it behind the same null check.
            if (ItemView != null)
            {
                ItemView.Click += PendingRequestsOnClick;
            }
        }

        protected override void UnsubscribeFromEvents()
        {
            base.UnsubscribeFromEvents();

            if (ItemView != null)
            {
                ItemView.Click -= PendingRequestsOnClick;
            }
        }

        private void PendingRequestsOnClick(object sender, EventArgs e)
        {
            // Runs the select command without awaiting it and without an error handler; a null
            // view model or command does nothing.
            CellViewModel?.SelectAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync();
        }


        protected override void SetupControls()
        {
            base.SetupControls();

            if (_pendingRequestsMessageTextView != null)
            {
                // The text does not depend on the view model, so it is set during control setup
                // instead of in UpdateBindings.
                _pendingRequestsMessageTextView.Text = Strings.Requests_Pending_Validation_Message;
            }
        }

        #endregion


        protected override void Cleanup()
        {
            base.Cleanup();
            _pendingRequestsMessageTextView = null;
        }
    }
}
