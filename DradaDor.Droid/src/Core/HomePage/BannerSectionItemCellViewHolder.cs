/*
 * Fills a promotion banner row from a PromotionalBannerItemCellViewModel. FindControls stores the
 * row view and its child views; SetData loads the image through Glide and shows or hides the
 * saving hint and distance depending on whether those strings are empty. The row view is kept so
 * SetData can reach a Context for Glide. Cleanup clears every reference.
 */
using Android.Views;
using Android.Widget;
using Bumptech.Glide;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.Home.Banners;
using DradaDor.Droid.Base.ViewHolders;
using DradaDor.Droid.Helpers;

namespace DradaDor.Droid.Core.HomePage
{
    public class BannerSectionItemCellViewHolder : ViewHolderBase<PromotionalBannerItemCellViewModel>
    {
        private View _itemView;
        private ImageView _promotionBackground;
        private TextView _promotionSaving;
        private LinearLayout _promotionDistanceContainer;
        private TextView _promotionDistance;
        private TextView _promotionDescription;

        public BannerSectionItemCellViewHolder(View itemView) : base(itemView)
        {
        }

        protected override void FindControls(View itemView)
        {
            base.FindControls(itemView);
            // Kept only to supply the Context that Glide needs in SetData.
            _itemView = itemView;
            _promotionBackground = itemView.FindViewById<ImageView>(Resource.Id.promotion_full_background);
            _promotionSaving = itemView.FindViewById<TextView>(Resource.Id.promotion_full_saving);
            _promotionDistance = itemView.FindViewById<TextView>(Resource.Id.promotion_full_distance);
            _promotionDistanceContainer = itemView.FindViewById<LinearLayout>(Resource.Id.promotion_full_distance_container);
            _promotionDescription = itemView.FindViewById<TextView>(Resource.Id.promotion_full_extra_description);
        }

        public override void SetData(CellViewModelBase cellViewModel)
        {
            base.SetData(cellViewModel);

            // A null model returns before any view is touched, so the row keeps whatever the
            // previous binding left.
            if (cellViewModel == null)
            {
                return;
            }

            // A direct cast: a non-null model of another type throws InvalidCastException here.
            var item = (PromotionalBannerItemCellViewModel)cellViewModel;

            if (_promotionBackground != null)
            {
                // Glide loads ImageUrl asynchronously into the ImageView, so the image can appear
                // after SetData has returned.
                Glide.With(_itemView.Context).Load(item.ImageUrl).Into(_promotionBackground);
            }

            if (_promotionSaving != null)
            {
                _promotionSaving.Text = item.Hint;
                // Invisible rather than Gone, so an empty hint still takes up its space and the
                // other views stay where they are.
                _promotionSaving.Visibility = !string.IsNullOrEmpty(item.Hint) ? ViewStates.Visible : ViewStates.Invisible;
            }

            if (_promotionDistanceContainer != null)
            {
                // The distance view and its container are handled together: a non-empty Distance,
                // such as "1.2 km", makes the container visible and sets its text, while null or
                // "" collapses the container with Gone so it takes no space.
                if (!string.IsNullOrEmpty(item.Distance))
                {
                    if (_promotionDistance != null)
                    {
                        _promotionDistanceContainer.Visibility = ViewStates.Visible;
                        _promotionDistance.Text = item.Distance;
                    }
                }
                else
                {
                    _promotionDistanceContainer.Visibility = ViewStates.Gone;
                }
            }

            if (_promotionDescription != null)
            {
                _promotionDescription.Text = item.Title;
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            _itemView = null;
            _promotionBackground = null;
            _promotionSaving = null;
            _promotionDistanceContainer = null;
            _promotionDistance = null;
            _promotionDescription = null;
        }
    }
}
