/*
 * Binds a chatbot cell view model to a list row. It looks up a title label, an action label and a
 * clickable action container, then shows the model's title and button text. A click on the
 * container starts the model's navigate command without awaiting it. The click handler is attached
 * and detached in the subscribe and unsubscribe overrides, and Cleanup drops all three view
 * references.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Home.Cell;
using DradaDor.Droid.Base.ViewHolders;
using System;

namespace DradaDor.Droid.Core.HomePage
{
    public class ChatbotCellViewHolder : ViewHolderBase<ChatbotCellViewModel>
    {
        private TextView _title;
        private TextView _actionText;
        private LinearLayout _actionButton;

        public ChatbotCellViewHolder(View itemView) : base(itemView)
        {

        }

        protected override void FindControls(View itemView)
        {
            base.FindControls(itemView);
            _title = itemView.FindViewById<TextView>(Resource.Id.title);
            _actionButton = itemView.FindViewById<LinearLayout>(Resource.Id.actionButton);
            _actionText = itemView.FindViewById<TextView>(Resource.Id.actionText);
        }

        protected override void SubscribeToEvents()
        {
            base.SubscribeToEvents();
            // A layout without an actionButton view gets no click handling instead of throwing.
            if (_actionButton != null)
            {
                _actionButton.Click += OnActionButtonClick;
            }
        }

        protected override void UnsubscribeFromEvents()
        {
            base.UnsubscribeFromEvents();
            if (_actionButton != null)
            {
                // Removal works only because the same method group that was added is passed here;
                // an inline lambda would not match and would stay attached.
                _actionButton.Click -= OnActionButtonClick;
            }
        }

        private void OnActionButtonClick(object sender, EventArgs e)
        {
            // The null-conditional chain stops early if either the model or its command is null,
            // so nothing runs. Otherwise the task is discarded and handed to
            // FireAndForgetSafeAsync with the model's ErrorHandler and this handler's name, so the
            // click handler returns at once.
            _ = CellViewModel?.NavigateToChatbotAsyncCommand?.ExecuteAsync()
                    .FireAndForgetSafeAsync(CellViewModel.ErrorHandler, nameof(OnActionButtonClick));

        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            // With no model, both labels keep whatever text they already showed.
            if (CellViewModel == null)
            {
                return;
            }

            if (_title != null)
            {
                _title.Text = CellViewModel.CellTitle;
            }
            if (_actionText != null)
            {
                _actionText.Text = CellViewModel.ButtonText;
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            // After cleanup the null guards in the other methods turn every later call into a
            // no-op.
            _title = null;
            _actionButton = null;
            _actionText = null;
        }
    }
}
