/*
 * Binds a filter cell view model to a list row: it looks up the name label, the selection count
 * badge and the expand arrow, then shows the row's text, selection look, child count and expansion
 * state. UpdateBindings pushes the whole current state when a view model is bound, and
 * OnViewModelPropertyChanged then refreshes only the view tied to the changed property. Taps on
 * the arrow or the badge start the view model's async commands without awaiting them, and failures
 * go to the cell's error handler. Subclasses supply the drawable and color resource ids for each
 * cell kind. Cleanup resets the row's look and drops every view reference.
 */
using System;
using Android.Content.Res;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Discover.AffiliatesFiltersList.Filters;
using DradaDor.Droid.Base.ViewHolders;
using DradaDor.Droid.Helpers;

namespace DradaDor.Droid.Core.Discover.AffiliatesFiltersList.Filters
{
    /// <summary>
    /// Shared row binding for both filter cell kinds: name, selection background and text color,
    /// the expand/collapse arrow and the child selection count.
    /// </summary>
    public abstract class FilterItemViewHolderBase<T> : ViewHolderBase<T> where T : FilterItemCellViewModelBase
    {
        /// <summary>
        /// These views can be absent from a given layout, because FindViewById returns null for a
        /// missing id, so every use null-checks them and such rows still bind.
        /// </summary>
        private LinearLayout _selectionCountLayout;
        private TextView _selectionCountLabel;
        private AppCompatImageButton _expandOrCollapseButton;
        
        protected TextView NameTextView { get; private set; }
        
        /// <summary>
        /// Resource ids that each subclass provides; UpdateIsSelected picks one of the selected or
        /// unselected pair from IsSelected.
        /// </summary>
        protected abstract int BackgroundDrawableSelectedItem { get; }

        protected abstract int BackgroundDrawableUnselectedItem { get; }

        protected abstract int TextSelectedColorId { get; }
        
        protected abstract int TextUnselectedColorId { get; }
        
        /// <summary>
        /// Used only when IsExpanded is true; collapsed rows always show ic_arrow_down.
        /// </summary>
        protected abstract int ExpandedDrawableButton { get; }

        public FilterItemViewHolderBase(View itemView) : base(itemView)
        {
        }
        
        protected override void FindControls(View view)
        {
            // The base lookup runs first, and the row-specific views are then fetched from the
            // same inflated view.
            base.FindControls(view);
            
            _selectionCountLabel = view.FindViewById<TextView>(Resource.Id.cell_affiliates_filter_category_selection_count_label);
            _selectionCountLayout = view.FindViewById<LinearLayout>(Resource.Id.cell_affiliates_filter_category_selection_layout);
            _expandOrCollapseButton = view.FindViewById<AppCompatImageButton>(Resource.Id.cell_affiliates_filter_category_expand_button);
            NameTextView = view.FindViewById<TextView>(Resource.Id.cell_affiliates_filter_name);
        }

        protected override void SubscribeToEvents()
        {
            base.SubscribeToEvents();
            
            // Attaches a handler only when the view was found, so layouts without an arrow or
            // badge raise no errors here.
            if (_expandOrCollapseButton is not null)
            {
                _expandOrCollapseButton.Click += OnExpandOrCollapseButtonClick;
            }

            if (_selectionCountLayout is not null)
            {
                _selectionCountLayout.Click += OnSelectionCountLayoutClick;
            }
        }
        
        protected override void UnsubscribeFromEvents()
        {
            base.UnsubscribeFromEvents();
            
            // Removing the same method-group handlers that were added keeps repeated subscribe and
            // unsubscribe cycles from stacking duplicate Click handlers.
            if (_expandOrCollapseButton is not null)
            {
                _expandOrCollapseButton.Click -= OnExpandOrCollapseButtonClick;
            }

            if (_selectionCountLayout is not null)
            {
                _selectionCountLayout.Click -= OnSelectionCountLayoutClick;
            }
        }
        
        private void OnSelectionCountLayoutClick(object sender, EventArgs e)
        {
            // CellViewModel is already typed T; the cast only gives access to the base commands.
            var viewModel = (FilterItemCellViewModelBase)CellViewModel;
            // With no view model bound, the tap is ignored.
            if (viewModel is null) return;
            
            // Tapping the count badge clears the selections of this row's children.
            TaskUtilities.FireAndForgetSafeAsync(viewModel.UnselectChildrenAsyncCommand.ExecuteAsync(), CellViewModel?.ErrorHandler);
        }
        
        private void OnExpandOrCollapseButtonClick(object sender, EventArgs e)
        {
            var viewModel = (FilterItemCellViewModelBase)CellViewModel;
            if (viewModel is null) return;
            
            // The click handler returns at once; the command runs in the background, and any
            // exception goes to the cell's ErrorHandler rather than the UI thread.
            TaskUtilities.FireAndForgetSafeAsync(viewModel.ExpandOrCollapseAsyncCommand.ExecuteAsync(), CellViewModel?.ErrorHandler);
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            // Refreshes every child-related view on bind, because property changes only cover
            // updates after that.
            UpdateHasChildren();
            UpdateIsSelectionCountVisible();
            UpdateSelectionCount();
            UpdateIsExpanded();
        }
        
        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Property names not listed here are ignored by this switch and are left to the base
            // implementation.
            switch (propertyName)
            {
                case nameof(FilterItemCellViewModelBase.HasChildren):
                    
                    UpdateHasChildren();
                    break;
                
                case nameof(FilterItemCellViewModelBase.IsSelectionCountVisible):

                    UpdateIsSelectionCountVisible();
                    break;
                
                case nameof(FilterItemCellViewModelBase.SelectionCount):

                    UpdateSelectionCount();
                    break;
                    
                case nameof(FilterItemCellViewModelBase.IsExpanded):

                    UpdateIsExpanded();
                    break;
            }
        }
        
        protected override void UpdateText()
        {
            if (NameTextView is not null)
            {
                // A null view model sets null text, which empties the label.
                NameTextView.Text = CellViewModel?.Text;
            }
        }

        protected override void UpdateIsSelected()
        {
            if (CellViewModel is null) return;
            
            // For example, IsSelected true gives BackgroundDrawableSelectedItem and false gives
            // BackgroundDrawableUnselectedItem.
            ItemView?.SetBackgroundResource(CellViewModel.IsSelected ? BackgroundDrawableSelectedItem : BackgroundDrawableUnselectedItem);

            var textColorId = CellViewModel.IsSelected ? TextSelectedColorId : TextUnselectedColorId;
            
            // The color id is turned into an actual color through the row's context, so the
            // subclass only names a resource.
            NameTextView?.SetTextColor(ColorHelper.GetColorFromResourceId(ItemView?.Context, textColorId));
        }

        private void UpdateIsExpanded()
        {
            if (CellViewModel is null) return;

            // Both branches resolve to the arrow-down icon when collapsed and the subclass icon
            // when expanded.
            var iconResourceId = !CellViewModel.IsExpanded
                ? Resource.Drawable.ic_arrow_down
                : CellViewModel.IsExpanded
                    ? ExpandedDrawableButton
                    : Resource.Drawable.ic_arrow_down;
            
            // When the row has no children, the button is Gone but still receives the icon, so it
            // is correct if HasChildren later becomes true.
            _expandOrCollapseButton?.SetImageResource(iconResourceId);
        }
        
        private void UpdateSelectionCount()
        {
            if (_selectionCountLabel is not null)
            {
                // A null view model leaves the label with null text, which clears it.
                _selectionCountLabel.Text = ((FilterItemCellViewModelBase)CellViewModel)?.SelectionCount.ToString();
            }
        }
        
        private void UpdateIsSelectionCountVisible()
        {
            if (_selectionCountLayout is not null && CellViewModel is not null)
            {
                // Gone removes the count badge from layout instead of leaving a blank gap.
                _selectionCountLayout.Visibility = CellViewModel.IsSelectionCountVisible
                    ? ViewStates.Visible
                    : ViewStates.Gone;
            }
        }
        
        private void UpdateHasChildren()
        {
            if (_expandOrCollapseButton is not null && CellViewModel is not null)
            {
                // Rows without children have no arrow, so they cannot be expanded.
                _expandOrCollapseButton.Visibility = CellViewModel.HasChildren
                    ? ViewStates.Visible
                    : ViewStates.Gone;
            }
        }
        
        protected override void Cleanup()
        {
            base.Cleanup();
            
            // Resetting color, background and arrow stops a recycled view keeping this row's look.
            NameTextView?.SetTextColor(ColorHelper.GetColorFromResourceId(ItemView?.Context, TextUnselectedColorId));
            // Resource id 0 removes the background, and the same value passed to SetImageResource
            // below removes the arrow image.
            ItemView?.SetBackgroundResource(0);
            _expandOrCollapseButton?.SetImageResource(0);
            
            // After these are nulled, every update and click path above becomes a no-op through
            // its null checks until FindControls looks the views up again.
            _selectionCountLayout = null;
            _selectionCountLabel = null;
            _expandOrCollapseButton = null;
            NameTextView = null;
        }
    }
}
