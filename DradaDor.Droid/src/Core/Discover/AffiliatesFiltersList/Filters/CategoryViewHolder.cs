/*
 * Renders a category filter row, extending the shared filter holder with a select button and a
 * left indent for each hierarchy level. UpdateBindings adds the indent after the base binding.
 * UpdateIsSelected picks the button icon from the cell's children, selection and selection-count
 * flags. The button's click runs the cell's select-or-unselect command without awaiting it.
 * Display metrics are read once in the constructor and used for the dp-to-pixel conversion.
 */
using System;
using Android.Util;
using Android.Views;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Discover.AffiliatesFiltersList.Filters;
using DradaDor.Droid.Helpers;

namespace DradaDor.Droid.Core.Discover.AffiliatesFiltersList.Filters
{
    public class CategoryViewHolder : FilterItemViewHolderBase<CategoryCellViewModel>
    {
        private AppCompatImageButton _selectButton;
        private DisplayMetrics _displayMetrics;

        /// <summary>
        /// Indent added per hierarchy level, in dp before conversion.
        /// </summary>
        private const int DefaultLeftPaddingPerHierarchicalLevel = 10; // dp

        protected override int BackgroundDrawableSelectedItem => Resource.Drawable.selected_category_background;

        protected override int BackgroundDrawableUnselectedItem => Resource.Drawable.unselected_category_background;

        protected override int TextSelectedColorId => Resource.Color.veltalix_green;

        protected override int TextUnselectedColorId => Resource.Color.veltalix_blue_text;

        protected override int ExpandedDrawableButton => Resource.Drawable.arrow_up;

        public CategoryViewHolder(View itemView) : base(itemView)
        {
            _displayMetrics = ItemView?.Context?.Resources?.DisplayMetrics;
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _selectButton = view.FindViewById<AppCompatImageButton>(Resource.Id.cell_affiliates_filter_categories_button_select);
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            UpdateCategoryPadding();
        }
        
        protected override void SubscribeToEvents()
        {
            base.SubscribeToEvents();

            if (_selectButton is not null)
            {
                _selectButton.Click += OnSelectButtonOnClick;
            }
        }

        protected override void UnsubscribeFromEvents()
        {
            base.UnsubscribeFromEvents();

            if (_selectButton is not null)
            {
                _selectButton.Click -= OnSelectButtonOnClick;
            }
        }

        private void OnSelectButtonOnClick(object sender, EventArgs e)
        {
            if (CellViewModel is null) return;

            // The cell's error handler is passed along with the command, which is not awaited.
            TaskUtilities.FireAndForgetSafeAsync(CellViewModel.SelectOrUnselectCommand.ExecuteAsync(),
                CellViewModel?.ErrorHandler);
        }
        
        private void UpdateCategoryPadding()
        {
            if (NameTextView is null) return;
            
            var paddingInPixels = _displayMetrics.ConvertDpToPx(DefaultLeftPaddingPerHierarchicalLevel);
            // The indent grows linearly with depth: at level 2, if 10 dp converted to 30 px, the
            // padding would be 60 px; a null cell view model gives 0.
            var categoryPadding = CellViewModel?.HierarchicalLevel * paddingInPixels ?? 0;
            
            // Only the left padding carries a value; top, right and bottom are set to 0 on every
            // bind.
            NameTextView.SetPadding(categoryPadding, 0, 0, 0);
        }
        
        protected override void UpdateIsSelected()
        {
            base.UpdateIsSelected();

            if (_selectButton is null || CellViewModel is null)
            {
                return;
            }

            int iconResourceId;
            
            // Selected parent rows always show the green plus. IsSelectionCountVisible only
            // changes the unselected icon: red minus when the count is shown, red plus otherwise.
            if (CellViewModel.HasChildren)
            {
                iconResourceId = CellViewModel.IsSelectionCountVisible
                    ? CellViewModel.IsSelected
                        ? Resource.Drawable.ic_plus_button_green
                        : Resource.Drawable.ic_selection_count_minus_button_red
                    : CellViewModel.IsSelected
                        ? Resource.Drawable.ic_plus_button_green
                        : Resource.Drawable.ic_plus_button_red;
            }
            else
            {
                // Leaf categories use the product selected and unselected icons instead.
                iconResourceId = CellViewModel.IsSelected
                    ? Resource.Drawable.ic_product_selected
                    : Resource.Drawable.ic_product_unselected;
            }
            
            _selectButton.SetImageResource(iconResourceId);
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            
            // Resource id 0 clears the button's image before the reference is dropped.
            _selectButton?.SetImageResource(0);
            _selectButton = null;
            _displayMetrics = null;
        }
    }
}
