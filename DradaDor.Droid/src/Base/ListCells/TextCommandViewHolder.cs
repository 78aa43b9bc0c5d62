using System;
using Android.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Base.CellViewModels;
using DradaDor.Droid.Controls;

namespace DradaDor.Droid.Base.ListCells
{
    /// <summary>
    /// View holder for text only
    /// </summary>
    public class TextCommandViewHolder : ViewHolderBase<TextCommandCellViewModel>
    {
        #region Private fields
        protected TextViewWithCustomStates? _labelView;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TextCommandViewHolder" /> class.
        /// </summary>
        /// <param name="itemView">The item view.</param>
        public TextCommandViewHolder(Android.Views.View itemView) : base(itemView)
        {
        }

        /// <summary>
        /// Finds controls
        /// </summary>
        protected override void FindControls(Android.Views.View view)
        {
            base.FindControls(view);

            _labelView = view?.FindViewById<TextViewWithCustomStates>(Resource.Id.txtView);
        }

        /// <summary>
        /// Initializes controls
        /// </summary>
        protected override void SetupControls()
        {
            // Base setup runs first; the label's highlighted state is set from the view model here.
            base.SetupControls();
            if (_labelView is not null)
            {
                _labelView.Text = CellViewModel?.Label ?? string.Empty;
            }

            if (CellViewModel is not null)
            {
                HighlightLabelView();
            }

            UpdateCellStatus();
        }

        /// <summary>
        /// Subscribes to view events
        /// </summary>
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            // The whole item view takes the tap, and the command runs even when the row is
            // disabled.
            ItemView.Click += ItemViewOnClick;
        }

        /// <summary>
        /// Unsubscribes from view events
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            ItemView.Click -= ItemViewOnClick;
        }

        /// <summary>
        /// Method is called when a ViewModel property has changed.
        /// </summary>
        protected override void OnViewModelPropertyChanged(string? propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(TextCommandCellViewModel.Label):
                    ChangeText();
                    break;

                case nameof(TextCommandCellViewModel.Enabled):
                    UpdateCellStatus();
                    break;

                case nameof(TextCommandCellViewModel.Highlighted):
                    HighlightLabelView();
                    break;
            }
        }

        /// <summary>
        /// Change text color when highlight bool is set
        /// </summary>
        private void HighlightLabelView()
        {
            if (_labelView is null || CellViewModel == null)
            {
                return;
            }
            // The view reads Highlighted to choose its custom colour state.
            _labelView.Highlighted = CellViewModel.Highlighted;
        }

        /// <summary>
        /// Update enabled property
        /// </summary>
        private void UpdateCellStatus()
        {
            if (_labelView is null || CellViewModel == null)
            {
                return;
            }

            _labelView.Enabled = CellViewModel.Enabled;
        }

        /// <summary>
        /// Change text
        /// </summary>
        private void ChangeText()
        {
            if (_labelView is not null)
            {
                _labelView.Text = CellViewModel?.Label ?? string.Empty;
            }
        }

        private void ItemViewOnClick(object? sender, EventArgs e)
        {
            CellViewModel?.MainInteractionAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(CellViewModel.ErrorHandler);
        }

        /// <summary>
        /// Cleanups object
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _labelView = null;
        }
    }
}
