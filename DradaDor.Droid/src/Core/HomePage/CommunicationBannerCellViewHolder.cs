/*
 * Binds a communication banner cell in a list: title, description, action button label and an
 * image loaded from a URL. FindControls looks up the child views, UpdateBindings copies the cell
 * view model's values and visibility flags into them, and a click on the button runs the view
 * model's open command. The click handler is attached only when the button is visible at subscribe
 * time, and Cleanup drops every view reference.
 */
using Android.Widget;
using Bumptech.Glide;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Home.Banners;
using DradaDor.Droid.Base.ViewHolders;
using Android.Views;

namespace DradaDor.Droid.Core.HomePage
{
    public class CommunicationBannerCellViewHolder : ViewHolderBase<CommunicationBannerCellViewModel>
    {
        private TextView _titleTextView;
        private TextView _contentTextView;
        private TextView _actionTextView;
        private ImageView _imageView;
        private LinearLayout _actionButton;

        public CommunicationBannerCellViewHolder(View itemView) : base(itemView)
        {
        }

        /// <summary>
        /// Any id missing from the layout leaves its field null, and each later use checks for
        /// null, so a layout without one of these parts still binds.
        /// </summary>
        protected override void FindControls(View itemView)
        {
            base.FindControls(itemView);

            _titleTextView = itemView.FindViewById<TextView>(Resource.Id.titleTextView);
            _contentTextView = itemView.FindViewById<TextView>(Resource.Id.contentTextView);
            _actionTextView = itemView.FindViewById<TextView>(Resource.Id.actionTextView);
            _imageView = itemView.FindViewById<ImageView>(Resource.Id.imageView);
            _actionButton = itemView.FindViewById<LinearLayout>(Resource.Id.actionButton);
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            // Each part is shown when its flag is true and hidden when it is false.
            if (_titleTextView != null && CellViewModel.TitleIsVisible)
            {
                _titleTextView.Text = CellViewModel.Title;
                _titleTextView.Visibility = ViewStates.Visible;
            }
            else if (_titleTextView != null)
            {
                _titleTextView.Visibility = ViewStates.Gone;
            }

            if (_contentTextView != null && CellViewModel.ContentIsVisible)
            {
                _contentTextView.Text = CellViewModel.Description;
                _contentTextView.Visibility = ViewStates.Visible;
            }
            else if (_contentTextView != null)
            {
                _contentTextView.Visibility = ViewStates.Gone;
            }

            // The label sits inside the button container, so its text is set only when the
            // container will be shown; a hidden button keeps whatever label it had.
            if (CellViewModel.ButtonIsVisible && _actionButton != null)
            {
                if (_actionTextView != null)
                {
                    _actionTextView.Text = CellViewModel.ButtonText;
                }

                _actionButton.Visibility = ViewStates.Visible;
            }
            else if (_actionButton != null)
            {
                _actionButton.Visibility = ViewStates.Gone;
            }

            if (_imageView != null)
            {
                // Glide loads the image asynchronously into the view, using the application
                // context rather than the item's own context.
                Glide.With(Android.App.Application.Context).Load(CellViewModel.ImageUrl).Into(_imageView);
            }
        }

        private void OnActionButtonClick(object sender, System.EventArgs e)
        {
            // Starts the open command without awaiting it, and hands failures to the view model's
            // error handler; with no view model or no command nothing runs.
            CellViewModel?.OpenCommunicationAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(CellViewModel.ErrorHandler);
        }

        protected override void SubscribeToEvents()
        {
            base.SubscribeToEvents();
            // The flag is read when subscribing, so the handler is attached only for cells whose
            // button is visible at that moment.
            if (CellViewModel.ButtonIsVisible && _actionButton != null)
            {
                _actionButton.Click += OnActionButtonClick;
            }
        }

        protected override void UnsubscribeFromEvents()
        {
            base.UnsubscribeFromEvents();
            // Removal skips the flag check, because removing a handler that was never added has no
            // effect on a C# event.
            if (_actionButton != null)
            {
                _actionButton.Click -= OnActionButtonClick;
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            _titleTextView = null;
            _contentTextView = null;
            _actionTextView = null;
            _imageView = null;
            _actionButton = null;
        }
    }
}
