using System;
using Android.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Base.CellViewModels;
using DradaDor.Localization;

namespace DradaDor.Droid.Base.ListCells
{
    public class RedButtonViewHolder : ViewHolderBase<ButtonCellViewModel>
    {
        #region Private fields
        private Button? _button;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="RedButtonViewHolder" /> class.
        /// </summary>
        /// <param name="itemView">The item view.</param>
        public RedButtonViewHolder(Android.Views.View itemView) : base(itemView)
        {
        }

        /// <summary>
        /// Finds controls
        /// </summary>
        protected override void FindControls(Android.Views.View? view)
        {
            base.FindControls(view);
            _button = ItemView.FindViewById<Button>(Resource.Id.signInButton);
        }

        /// <summary>
        /// Initializes controls
        /// </summary>
        protected override void SetupControls()
        {
            // Base setup runs first here, the opposite order from the other rows, so base code
            // cannot see the button text or state set below.
            base.SetupControls();
            if (_button is not null)
            {
                // When there is no label the button falls back to the common Continue text.
                _button.Text = CellViewModel?.Label ?? Strings.Common_ContinueButton;
            }

            // With no view-model the button starts disabled.
            UpdateButtonState(CellViewModel?.Enabled ?? false);
        }

        /// <summary>
        /// Subscribes to view events
        /// </summary>
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_button is not null)
            {
                _button.Click += ExecuteCommand;
            }
        }

        /// <summary>
        /// Unsubscribes from view events
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_button is not null)
            {
                _button.Click -= ExecuteCommand;
            }
        }

        /// <summary>
        /// Method is called when a ViewModel property has changed.
        /// </summary>
        protected override void OnViewModelPropertyChanged(string? propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            if (propertyName == nameof(ButtonCellViewModel.Enabled))
            {
                UpdateButtonState(CellViewModel.Enabled);
            }
        }

        /// <summary>
        /// Updates button enable state
        /// </summary>
        /// <param name="isEnabled">Is enabled</param>
        private void UpdateButtonState(bool isEnabled)
        {
            if (_button is not null)
            {
                _button.Enabled = isEnabled;
            }
        }

        private void ExecuteCommand(object? sender, EventArgs e)
        {
            // MainInteractionAsyncCommand is used without a null check, unlike the other rows.
            CellViewModel?.MainInteractionAsyncCommand.ExecuteAsync().FireAndForgetSafeAsync(CellViewModel.ErrorHandler);
        }

        /// <summary>
        /// Cleanups object
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            // The button is disabled before it is released, so its view cannot be tapped through a
            // stale handler.
            UpdateButtonState(false);
            _button = null;
        }
    }
}
