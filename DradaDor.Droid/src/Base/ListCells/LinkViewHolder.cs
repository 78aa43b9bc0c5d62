/*
 * Binds a link row from a LinkCellViewModel: label text and enabled state, an optional icon chosen
 * by the view model's IconType, and a tap on the clickable layout that runs the main interaction
 * command. Setup fills the controls, then calls base setup followed by DisableItemViewClick.
 * Change notifications for Label and Enabled refresh only the text view. Subscribe and unsubscribe
 * add and remove the same handler on the layout after the base call.
 */
using System;
using Android.Views;
using Android.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Base.CellViewModels;

namespace DradaDor.Droid.Base.ListCells
{
    /// <summary>
    /// View holder for base list link
    /// </summary>
    public class LinkViewHolder : ViewHolderBase<LinkCellViewModel>
    {
        #region Private fields
        private TextView? _linkTextView;
        private ImageView? _linkImageView;
        private LinearLayout? _clickableLinearLayout;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="LinkViewHolder" /> class.
        /// </summary>
        /// <param name="itemView">The item view.</param>
        public LinkViewHolder(View itemView) : base(itemView)
        {
        }

        /// <summary>
        /// Finds controls
        /// </summary>
        protected override void FindControls(View? view)
        {
            base.FindControls(view);

            // Lookup goes through ItemView regardless of the view argument, which is declared
            // nullable here.
            _linkTextView = ItemView.FindViewById<TextView>(Resource.Id.linkTextView);
            _linkImageView = ItemView.FindViewById<ImageView>(Resource.Id.imgArrow);
            _clickableLinearLayout = ItemView.FindViewById<LinearLayout>(Resource.Id.llItemViewHolderLink);
        }

        /// <summary>
        /// Initializes controls
        /// </summary>
        protected override void SetupControls()
        {
            if (_linkTextView is not null)
            {
                _linkTextView.Text = CellViewModel?.Label ?? string.Empty;
                // Without a view model the label is empty and left enabled.
                _linkTextView.Enabled = CellViewModel?.Enabled ?? true;
            }

            // The icon is touched only when a view model is bound; otherwise it keeps its earlier
            // visibility and image.
            if (CellViewModel is not null && _linkImageView is not null)
            {
                // Dynamically determine the resource ID based on the IconType
                string resourceName = "ic_" + CellViewModel.IconType.ToString().ToLower();
                // The drawable name is "ic_" plus the lower-cased enum text, so an IconType member
                // named Arrow gives ic_arrow. GetIdentifier returns 0 when the app package has no
                // drawable of that name.
                int resourceId = ItemView.Context!.Resources!.GetIdentifier(resourceName, "drawable", ItemView.Context.PackageName);
                if (resourceId != 0)
                {
                    _linkImageView.Visibility = ViewStates.Visible;
                    _linkImageView.SetImageResource(resourceId);
                }
                else
                {
                    // Gone removes the icon's space entirely when no matching drawable exists.
                    _linkImageView.Visibility = ViewStates.Gone;
                }
            }
            base.SetupControls();

            // This runs after base setup, so it comes last in the bind. Taps are handled by the
            // layout's Click handler subscribed in SubscribeToViewEvents.
            DisableItemViewClick();
        }

        /// <summary>
        /// Subscribes to view events
        /// </summary>
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_clickableLinearLayout is not null)
            {
                _clickableLinearLayout.Click += ExecuteOpenLink;
            }
        }

        /// <summary>
        /// Method is called when a ViewModel property has changed.
        /// </summary>
        protected override void OnViewModelPropertyChanged(string? propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(LinkCellViewModel.Label):
                    ChangeText();
                    break;

                case nameof(LinkCellViewModel.Enabled):
                    UpdateCellStatus();
                    break;
            }
        }

        /// <summary>
        /// Update enabled property
        /// </summary>
        private void UpdateCellStatus()
        {
            if (_linkTextView is not null)
            {
                // Only the text view's enabled state changes here; the layout and its tap handler
                // are not affected.
                _linkTextView.Enabled = CellViewModel.Enabled;
            }
        }

        /// <summary>
        /// Change text
        /// </summary>
        private void ChangeText()
        {
            if (_linkTextView is not null)
            {
                _linkTextView.Text = CellViewModel.Label;
            }
        }

        /// <summary>
        /// Unsubscribes from view events
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_clickableLinearLayout is not null)
            {
                _clickableLinearLayout.Click -= ExecuteOpenLink;
            }
        }

        private void ExecuteOpenLink(object? sender, EventArgs e)
        {
            // The command's task is handed to FireAndForgetSafeAsync with the view model's
            // ErrorHandler, so the click handler returns without awaiting it.
            CellViewModel?.MainInteractionAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(CellViewModel.ErrorHandler);
        }

        /// <summary>
        /// Cleanups object
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            // Cleared after base teardown; the null checks in the other methods then skip the
            // released controls.
            _linkTextView = null;
            _linkImageView = null;
            _clickableLinearLayout = null;
        }
    }
}
