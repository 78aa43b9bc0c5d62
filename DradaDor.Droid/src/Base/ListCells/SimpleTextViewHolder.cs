using System;
using Android.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Base.CellViewModels;
using DradaDor.Droid.Controls;

namespace DradaDor.Droid.Base.ListCells
{
    /// <summary>
    /// View holder for simple text
    /// </summary>
    public class SimpleTextViewHolder : ViewHolderBase<SimpleCellViewModel>
    {
        #region Private fields
        /// <summary>
        /// These fields are protected so derived rows can restyle the label and arrow.
        /// </summary>
        protected TextViewWithCustomStates? _labelView;
        protected ImageView? _rightArrow;
        private TextView? _description;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="SimpleTextViewHolder" /> class.
        /// </summary>
        /// <param name="itemView">The item view.</param>
        public SimpleTextViewHolder(Android.Views.View itemView) : base(itemView)
        {
        }

        /// <summary>
        /// Finds controls
        /// </summary>
        protected override void FindControls(Android.Views.View view)
        {
            base.FindControls(view);
            _labelView = view?.FindViewById<TextViewWithCustomStates>(Resource.Id.txtView);
            _rightArrow = view?.FindViewById<ImageView>(Resource.Id.imgArrow);
            // The description is looked up on ItemView, while the others use the view parameter.
            _description = ItemView.FindViewById<TextView>(Resource.Id.lblDescription);
        }

        /// <summary>
        /// Initializes controls
        /// </summary>
        protected override void SetupControls()
        {
            base.SetupControls();
            if (_labelView is not null)
            {
                _labelView.Text = (CellViewModel?.Label ?? string.Empty);
            }
            // The label's highlighting is set from the current item on every bind, so a recycled
            // label does not keep highlighting from an earlier bind.
            if (CellViewModel is not null)
            {
                HighlightLabelView();
            }
            UpdateDescription();
            UpdateCellStatus();
            // This runs last so that the arrow state also covers rows that are not highlighted.
            UpdateArrowVisibility();
        }

        private void UpdateDescription()
        {
            if (_description is not null)
            {
                // Only a null description hides the line; an empty string still shows an empty
                // line that takes up space.
                if (CellViewModel?.Description is not null)
                {
                    _description.Visibility = Android.Views.ViewStates.Visible;
                    _description.Text = CellViewModel?.Description;
                    // The description's enabled look is set here only, not when Enabled changes
                    // later.
                    _description.Enabled = CellViewModel.Enabled;
                }
                else
                {
                    _description.Text = string.Empty;
                    _description.Visibility = Android.Views.ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// Subscribes to view events
        /// </summary>
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            // The whole item view is the tap target, and the command runs even when the row is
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
                case nameof(SimpleCellViewModel.Label):
                    ChangeText();
                    break;

                case nameof(SimpleCellViewModel.Enabled):
                    UpdateCellStatus();
                    break;

                case nameof(SimpleCellViewModel.Highlighted):
                    HighlightLabelView();
                    break;

                case nameof(SimpleCellViewModel.Description):
                    UpdateDescription();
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

            _labelView.Highlighted = CellViewModel.Highlighted;
            // Highlighting and the arrow go together: a highlighted row hides its arrow.
            UpdateArrowVisibility();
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

        /// <summary>
        /// Updates visibility of the right arrow
        /// </summary>
        private void UpdateArrowVisibility()
        {
            if (_rightArrow is not null && CellViewModel != null)
            {
                // Gone rather than Invisible, so the label can use the arrow's space.
                var visibilityStatus = CellViewModel.Highlighted ? Android.Views.ViewStates.Gone : Android.Views.ViewStates.Visible;
                _rightArrow.Visibility = visibilityStatus;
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
            _rightArrow = null;
            _description = null;
        }
    }
}
