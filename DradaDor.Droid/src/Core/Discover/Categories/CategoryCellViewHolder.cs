/*
 * Displays a CategoryCellViewModel's Text in one TextView, which FindControls looks up and Cleanup
 * releases.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.Discover.Categories;
using DradaDor.Droid.Base.ViewHolders;

namespace DradaDor.Droid.Core.Discover.Categories
{
    public class CategoryCellViewHolder : ViewHolderBase<CategoryCellViewModel>
    {
        private TextView _categoryNameTextView;

        public CategoryCellViewHolder(View itemView) : base(itemView)
        {
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            _categoryNameTextView = view.FindViewById<TextView>(Resource.Id.cell_category_name_textView);
        }

        protected override void UpdateText()
        {
            // This is skipped when the layout has no cell_category_name_textView, or after Cleanup
            // has cleared the field.
            if (_categoryNameTextView != null)
            {
                _categoryNameTextView.Text = CellViewModel.Text;
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            _categoryNameTextView = null;
        }
    }
}
