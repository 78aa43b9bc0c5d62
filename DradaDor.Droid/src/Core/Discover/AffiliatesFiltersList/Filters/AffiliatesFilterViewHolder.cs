/*
 * Supplies the affiliate filter row's drawables and colours to the shared filter base holder. Both
 * text colours are the same resource, so only the background changes between selected and
 * unselected; the expanded state uses the up arrow.
 */
using Android.Views;
using DradaDor.Core.Modules.Discover.AffiliatesFiltersList.Filters;

namespace DradaDor.Droid.Core.Discover.AffiliatesFiltersList.Filters
{
    public class AffiliatesFilterViewHolder : FilterItemViewHolderBase<AffiliatesFilterCellViewModel>
    {
        protected override int BackgroundDrawableSelectedItem => Resource.Drawable.selected_affiliates_filter_background;

        protected override int BackgroundDrawableUnselectedItem => Resource.Drawable.unselected_affiliates_filter_background;

        protected override int TextSelectedColorId => Resource.Color.veltalix_blue_text;

        protected override int TextUnselectedColorId => Resource.Color.veltalix_blue_text;
        
        protected override int ExpandedDrawableButton => Resource.Drawable.arrow_up;
        
        public AffiliatesFilterViewHolder(View itemView) : base(itemView)
        {
        }
    }
}
