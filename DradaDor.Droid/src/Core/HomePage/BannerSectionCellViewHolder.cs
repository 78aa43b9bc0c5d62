/*
 * Binds a home-page promotion section to a recycled list cell. The first item fills a large banner
 * and the remaining items go to a horizontal nested list. Views are cached from the layout once,
 * and the nested list gets its layout manager, adapter and spacing a single time per holder. The
 * banner and the see-all header forward clicks to the view model's commands, while each bind
 * copies the view model's values into the cached views. Cleanup drops most references so the
 * holder stops keeping views and the adapter reachable.
 */
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Bumptech.Glide;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.Home.Banners;
using DradaDor.Core.Modules.Home.Sections;
using DradaDor.Droid.Base.ViewHolders;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Helpers;

namespace DradaDor.Droid.Core.HomePage
{
    /// <summary>
    /// Promotion section cell: the first item fills a large banner and any further items go to a
    /// horizontal list below it.
    /// </summary>
    public class BannerSectionCellViewHolder : ViewHolderBase<BannerSectionCellViewModel>
    {
        /// <summary>
        /// Root view of the cell, kept so UpdateBindings can reach its Context for icon lookups and
        /// image loading.
        /// </summary>
        private View _itemView;
        private ImageView _headerIcon;
        private TextView _headerTitle;
        private LinearLayout _headerSeeAllContainer;
        private TextView _headerSeeAll;
        private ImageView _headerSeeAllIcon;
        private ImageView _fullPromotionBackground;
        private TextView _fullPromotionSaving;
        private LinearLayout _fullPromotionDistanceContainer;
        private TextView _fullPromotionDistance;
        private ImageView _fullPromotionDescriptionIcon;
        private TextView _fullPromotionDescription;
        private RelativeLayout _fullPromotion;
        private RecyclerView _promotionList;
        /// <summary>
        /// Adapter of the horizontal list, created once in SetupControls and given the items after
        /// the first on every bind.
        /// </summary>
        private BannerSectionItemCellAdapter _promotionAdapter;
        /// <summary>
        /// Records that the horizontal list already has its layout manager, adapter and spacing.
        /// </summary>
        private bool _initialized;

        public BannerSectionCellViewHolder(View itemView) : base(itemView)
        {
        }

        /// <summary>
        /// FindViewById returns null for an id missing from the inflated layout, which is why every
        /// later use of these fields checks for null first.
        /// </summary>
        protected override void FindControls(View itemView)
        {
            base.FindControls(itemView);
            _itemView = itemView;
            _headerIcon = itemView.FindViewById<ImageView>(Resource.Id.category_promotion_icon);
            _headerTitle = itemView.FindViewById<TextView>(Resource.Id.category_promotion_title);
            _headerSeeAllContainer = itemView.FindViewById<LinearLayout>(Resource.Id.category_promotion_see_all_container);
            _headerSeeAll = itemView.FindViewById<TextView>(Resource.Id.category_promotion_see_all);
            _headerSeeAllIcon = itemView.FindViewById<ImageView>(Resource.Id.category_promotion_see_all_arrow);
            _fullPromotion = itemView.FindViewById<RelativeLayout>(Resource.Id.promotion_full_layout);
            _fullPromotionBackground = itemView.FindViewById<ImageView>(Resource.Id.promotion_full_background);
            _fullPromotionSaving = itemView.FindViewById<TextView>(Resource.Id.promotion_full_saving);
            _fullPromotionDistance = itemView.FindViewById<TextView>(Resource.Id.promotion_full_distance);
            _fullPromotionDistanceContainer = itemView.FindViewById<LinearLayout>(Resource.Id.promotion_full_distance_container);
            _fullPromotionDescriptionIcon = itemView.FindViewById<ImageView>(Resource.Id.promotion_full_description_icon);
            _fullPromotionDescription = itemView.FindViewById<TextView>(Resource.Id.promotion_full_extra_description);
            // The horizontal list shows the items after the first; the views above hold only the
            // first one.
            _promotionList = itemView.FindViewById<RecyclerView>(Resource.Id.promotion_full_list);
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            
            // The flag keeps a rebind of a recycled holder from adding another adapter and a
            // second spacing decoration.
            if (_promotionList != null && !_initialized)
            {
                // Falls back to zero spacing when no context or resources are reachable.
                var itemSeparator = new CellSpacer(base.ItemView?.Context?.Resources?.GetDimensionPixelSize(Resource.Dimension.list_cell_separator) ?? 0, 0);

                // Horizontal with reverseLayout false, so the extra items run from the start edge
                // and scroll sideways.
                var layoutManager = new LinearLayoutManager(ItemView?.Context, LinearLayoutManager.Horizontal, false);
                _promotionAdapter = new BannerSectionItemCellAdapter();

                _promotionList.SetLayoutManager(layoutManager);
                _promotionList.SetAdapter(_promotionAdapter);
                _promotionList.AddItemDecoration(itemSeparator);
                // Set only inside the block, so if the list view was missing the flag stays false
                // and a later call tries again.
                _initialized = true;
            }
        }

        /// <summary>
        /// The handlers are method groups rather than lambdas, so UnsubscribeFromEvents can remove
        /// exactly these delegates and repeated binds do not stack handlers.
        /// </summary>
        protected override void SubscribeToEvents()
        {
            base.SubscribeToEvents();

            if (_fullPromotion != null)
            {
                _fullPromotion.Click += GoToDetailsOnClick;
            }

            if (_headerSeeAllContainer != null)
            {
                _headerSeeAllContainer.Click += GoToSeeAllClick;
            }
        }
        
        /// <summary>
        /// If the view model or its command is null, the null-conditional chain skips the whole
        /// call, including the FireAndForgetSafeAsync call and its ErrorHandler argument.
        /// </summary>
        private void GoToSeeAllClick(object sender, EventArgs e)
        {
            CellViewModel?.SeeAllBannerAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(CellViewModel.ErrorHandler);
        }

        private void GoToDetailsOnClick(object sender, EventArgs e)
        {
            // Opens the first item, the one shown in the large banner; a section with no items
            // opens nothing.
            if (CellViewModel?.Items == null || CellViewModel.Items.Count == 0)
            {
                return;
            }

            // Passes the same item UpdateBindings placed in the banner, so a tap opens what the
            // user sees.
            CellViewModel?.OpenBannerAsyncCommand?.ExecuteAsync(CellViewModel.Items[0]).FireAndForgetSafeAsync(CellViewModel.ErrorHandler);
        }

        /// <summary>
        /// Mirrors SubscribeToEvents with the same method groups, so each handler added there is
        /// removed here.
        /// </summary>
        protected override void UnsubscribeFromEvents()
        {
            base.UnsubscribeFromEvents();
            
            if (_fullPromotion != null)
            {
                _fullPromotion.Click -= GoToDetailsOnClick;
            }

            if (_headerSeeAllContainer != null)
            {
                _headerSeeAllContainer.Click -= GoToSeeAllClick;
            }
        }

        /// <summary>
        /// Fills the header from section-level values and the banner from the first item, then
        /// passes the remaining items to the nested adapter.
        /// </summary>
        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            // An empty section leaves every view as previously bound, so a recycled holder may
            // still show the old section.
            if (CellViewModel.Items == null || CellViewModel.Items.Count == 0)
            {
                return;
            }
            
            // For a section with items A, B and C, A fills the banner and B and C go to the
            // horizontal list.
            var item = CellViewModel.Items[0];

            if (_headerIcon != null)
            {
                _headerIcon.Visibility = ViewStates.Visible;
                // The icon depends on the section category; a null result leaves the previously
                // set drawable in place.
                var icon = ImageHelper.GetPromotionIcon(CellViewModel.Category, _itemView.Context);

                if (icon != null)
                {
                    _headerIcon.SetImageDrawable(icon);
                }
            }

            if (_headerTitle != null)
            {
                _headerTitle.Visibility = ViewStates.Visible;
                // Visibility is set to Visible on each bind, so a header hidden in the layout
                // shows once data arrives.
                _headerTitle.Text = CellViewModel.Title;
            }

            if (_headerSeeAll != null)
            {
                // The see-all link appears only when there are items beyond the large banner.
                _headerSeeAll.Visibility = CellViewModel.HasMoreThanOneBanner ? ViewStates.Visible : ViewStates.Gone;
                _headerSeeAll.Text = CellViewModel.SeeAllLabel;
            }
            
            if (_headerSeeAllIcon != null)
            {
                _headerSeeAllIcon.Visibility = CellViewModel.HasMoreThanOneBanner ? ViewStates.Visible : ViewStates.Gone;
            }

            if (_fullPromotionBackground != null)
            {
                // Loading into the same ImageView on every bind lets Glide replace an earlier
                // request for that view, so a recycled cell shows this section's image.
                Glide.With(_itemView.Context).Load(item.ImageUrl).Into(_fullPromotionBackground);
            }

            if (_fullPromotionSaving != null)
            {
                _fullPromotionSaving.Text = item.Hint;
                // Invisible rather than Gone keeps the space reserved so the banner layout does
                // not shift without a hint.
                _fullPromotionSaving.Visibility = !string.IsNullOrEmpty(item.Hint) ? ViewStates.Visible : ViewStates.Invisible;
            }

            if (_fullPromotionDistanceContainer != null)
            {
                // The distance row is shown only when both the text and its container exist;
                // otherwise the container is collapsed.
                if (!string.IsNullOrEmpty(item.Distance))
                {
                    // If the container exists but the text view does not, the container's
                    // visibility is left unchanged even when a distance is present.
                    if (_fullPromotionDistance != null)
                    {
                        _fullPromotionDistanceContainer.Visibility = ViewStates.Visible;
                        _fullPromotionDistance.Text = item.Distance;
                    }
                }
                else
                {
                    _fullPromotionDistanceContainer.Visibility = ViewStates.Gone;
                }
            }

            if (_fullPromotionDescriptionIcon != null)
            {
                // Unlike the header icon, the result is set even when null, and
                // SetImageDrawable(null) clears any previous image.
                var image = ImageHelper.GetCardTypeImage(item.CardType, _itemView.Context);
                _fullPromotionDescriptionIcon.SetImageDrawable(image);
            }

            if (_fullPromotionDescription != null)
            {
                // The banner's description shows the item's title, not the section title shown in
                // the header.
                _fullPromotionDescription.Text = item.Title;
            }

            if (_promotionList != null)
            {
                // Uses the same flag as the see-all link, so the list and the link appear
                // together.
                _promotionList.Visibility = CellViewModel.HasMoreThanOneBanner ? ViewStates.Visible : ViewStates.Gone;
            }

            if (_promotionAdapter != null)
            {
                // Skips the first item, already shown above. With 3 items this passes items 1 and
                // 2; with 1 item an empty range.
                _promotionAdapter.SetData(CellViewModel.Items.GetRange(1, CellViewModel.Items.Count - 1));
            }
        }

        /// <summary>
        /// Clears cached view and adapter references so a disposed holder no longer keeps them
        /// reachable.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();
            _itemView = null;
            _headerIcon = null;
            _headerTitle = null;
            _headerSeeAll = null;
            _headerSeeAllIcon = null;
            _fullPromotion = null;
            _fullPromotionBackground = null;
            _fullPromotionSaving = null;
            _fullPromotionDistance = null;
            _fullPromotionDistanceContainer = null;
            _fullPromotionDescriptionIcon = null;
            _fullPromotionDescription = null;
            _promotionList = null;
            _promotionAdapter = null;
        }
    }
}
