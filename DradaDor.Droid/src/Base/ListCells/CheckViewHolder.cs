/*
 * Binds a checkable list row: the label shows the cell view model's text and enabled state, and a
 * check image is visible only while IsChecked is true. FindControls, the subscribe and unsubscribe
 * methods, change handling and Cleanup each call their base first, while SetupControls calls its
 * base last. Tapping the container runs the secondary command, but only when the cell is enabled.
 * Property-change notifications update the label, check mark or enabled state one at a time, and
 * Cleanup drops the control references after base teardown.
 */
using System;
using Android.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Base.CellViewModels;

namespace DradaDor.Droid.Base.ListCells
{
    /// <summary>
    /// ViewHolder for multi-option check
    /// </summary>
    public class CheckViewHolder : ViewHolderBase<CheckCellViewModel>
    {
        #region Private fields
        private TextView? _label;
        private ImageView? _image;
        private RelativeLayout? _containerLayout;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="CheckViewHolder" /> class.
        /// </summary>
        /// <param name="itemView">The item view.</param>
        public CheckViewHolder(Android.Views.View itemView) : base(itemView)
        {
        }

        protected override void FindControls(Android.Views.View view)
        {
            base.FindControls(view);

            // Controls are looked up on ItemView, not on the view argument. A missing id leaves
            // the field null, and every later use checks for that.
            _containerLayout = ItemView.FindViewById<RelativeLayout>(Resource.Id.checkViewHolderLayout);
            _label = ItemView.FindViewById<TextView>(Resource.Id.txtView);
            _image = ItemView.FindViewById<ImageView>(Resource.Id.imgCheck);
        }

        /// <summary>
        /// Initializes controls
        /// </summary>
        protected override void SetupControls()
        {
            // With no view model bound, setup stops here, so the controls keep what they showed
            // before and base.SetupControls is not reached.
            if (CellViewModel is null)
            {
                return;
            }

            if (_label is not null)
            {
                _label.Text = CellViewModel.Label ?? string.Empty;
                _label.Enabled = CellViewModel.Enabled;
            }

            SetupImageView();
            base.SetupControls();
        }

        private void SetupImageView()
        {
            if (_image is null || CellViewModel is null)
            {
                return;
            }

            // The drawable is set on every setup; whether it shows is decided only by
            // UpdateCheckStatus.
            _image.SetImageResource(Resource.Drawable.ic_check);

            UpdateCheckStatus();
        }

        /// <summary>
        /// Subscribes to view events
        /// </summary>
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_containerLayout is not null)
            {
                _containerLayout.Click += ExecuteButtonClickCommand;
            }
        }

        /// <summary>
        /// Unsubscribes from view events
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_containerLayout is not null)
            {
                _containerLayout.Click -= ExecuteButtonClickCommand;
            }
        }

        private void ExecuteButtonClickCommand(object? sender, EventArgs e)
        {
            // Only an Enabled value of exactly true passes, so a null view model does nothing. The
            // command's task is handed to FireAndForgetSafeAsync with the view model's
            // ErrorHandler, so the click handler returns without awaiting it.
            if (CellViewModel?.Enabled == true)
            {
                CellViewModel?.SecondaryInteractionAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(CellViewModel.ErrorHandler);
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
                case nameof(CheckCellViewModel.Label):
                    if (_label is not null)
                    {
                        _label.Text = CellViewModel?.Label;
                    }
                    break;

                case nameof(CheckCellViewModel.IsChecked):
                    UpdateCheckStatus();
                    break;

                case nameof(CheckCellViewModel.Enabled):
                    {
                        UpdateCellStatus();
                    }
                    break;
            }
        }

        private void UpdateCellStatus()
        {
            if (_label is not null)
            {
                // The null-forgiving operators assume a bound view model. In this class the method
                // is reached only from the Enabled change notification.
                _label.Enabled = CellViewModel!.Enabled;
            }

            if (_containerLayout is not null)
            {
                _containerLayout.Enabled = CellViewModel!.Enabled;
            }
        }

        private void UpdateCheckStatus()
        {
            if (_image is not null)
            {
                // Invisible rather than Gone keeps the image's layout space reserved while
                // unchecked. An IsChecked of false and a missing view model both hide it.
                _image.Visibility = CellViewModel?.IsChecked == true ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Invisible;
            }
        }

        /// <summary>
        /// Cleanups object
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            // Fields are cleared after base.Cleanup, so base teardown runs while the controls are
            // still set. After that, the null checks above turn later calls into no-ops.
            _label = null;
            _image = null;
            _containerLayout = null;
        }
    }
}
