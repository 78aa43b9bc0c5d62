/*
 * Fills one promotional banner list row from its cell view model: a background image from a URL, a
 * hint, an optional distance, a title and a card-type icon. SetData takes the base cell type and
 * casts it to the banner model. The item view is kept so its Context can be passed to the image
 * helpers. Every view is found once in FindControls and released in Cleanup.
 */
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.Home.Banners;
using DradaDor.Droid.Base.ViewHolders;
using DradaDor.Droid.Helpers;

namespace DradaDor.Droid.Core.HomePage
{
    public class PromotionalBannerListItemViewHolder : ViewHolderBase<PromotionalBannerItemCellViewModel>
    {
        /// <summary>
        /// Kept only to supply a Context to ImageHelper for the URL image and the card icon.
        /// </summary>
        private View _itemView;

        private ImageView _promotionBackground;
        private TextView _promotionSaving;
        private LinearLayout _promotionDistanceContainer;
        private TextView _promotionDistance;
        private TextView _promotionDescription;
        private ImageView _promotionDescriptionIcon;

        public PromotionalBannerListItemViewHolder(View itemView) : base(itemView)
        {
        }

        protected override void FindControls(View itemView)
        {
            base.FindControls(itemView);
            _itemView = itemView;

            _promotionBackground = itemView.FindViewById<ImageView>(Resource.Id.promotionBackground);
            _promotionSaving = itemView.FindViewById<TextView>(Resource.Id.promotionSaving);
            _promotionDistance = itemView.FindViewById<TextView>(Resource.Id.promotionDistance);
            _promotionDistanceContainer = itemView.FindViewById<LinearLayout>(Resource.Id.promotionDistanceContainer);
            _promotionDescription = itemView.FindViewById<TextView>(Resource.Id.promotionDescription);
            _promotionDescriptionIcon = itemView.FindViewById<ImageView>(Resource.Id.promotionDescriptionIcon);
        }

        /// <summary>
        /// Overrides the base-typed SetData. A null model returns right after the base call,
        /// leaving the views with whatever they showed before.
        /// </summary>
        public override void SetData(CellViewModelBase cellViewModel)
        {
            base.SetData(cellViewModel);

            if (cellViewModel == null)
            {
                return;
            }

            // A direct cast: passing any other CellViewModelBase subtype throws
            // InvalidCastException here.
            var promotionItemCellViewModel = (PromotionalBannerItemCellViewModel)cellViewModel;

            if (_promotionBackground != null)
            {
                // The image is fetched from ImageUrl into the background view, using the item
                // view's context.
                ImageHelper.GetImageFromUrl(_promotionBackground, promotionItemCellViewModel.ImageUrl, _itemView?.Context);
            }

            if (_promotionSaving != null)
            {
                _promotionSaving.Text = promotionItemCellViewModel.Hint;
                // Both text and visibility are always written, so a row never keeps a stale hint.
                // For example, an empty Hint sets the text to empty and collapses the label with
                // Gone.
                _promotionSaving.Visibility = !string.IsNullOrEmpty(promotionItemCellViewModel.Hint)
                    ? ViewStates.Visible
                    : ViewStates.Gone;
            }

            if (_promotionDistanceContainer != null)
            {
                // A non-empty distance shows the container with the text. If the distance label is
                // missing, the container's visibility is left as it was. An empty distance
                // collapses the container with Gone.
                if (!string.IsNullOrEmpty(promotionItemCellViewModel.Distance))
                {
                    if (_promotionDistance != null)
                    {
                        _promotionDistanceContainer.Visibility = ViewStates.Visible;
                        _promotionDistance.Text = promotionItemCellViewModel.Distance;
                    }
                }
                else
                {
                    _promotionDistanceContainer.Visibility = ViewStates.Gone;
                }
            }

            if (_promotionDescription != null)
            {
                _promotionDescription.Text = promotionItemCellViewModel.Title;
            }

            if (_promotionDescriptionIcon != null)
            {
                // The icon is chosen from CardType, using the row's context.
                Drawable cardIcon = ImageHelper.GetCardTypeImage(promotionItemCellViewModel.CardType, _itemView.Context);
                _promotionDescriptionIcon.SetImageDrawable(cardIcon);
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            // Releases the item view along with the child views, so the holder keeps no view
            // references after cleanup.
            _itemView = null;

            _promotionBackground = null;
            _promotionSaving = null;
            _promotionDistanceContainer = null;
            _promotionDistance = null;
            _promotionDescription = null;
            _promotionDescriptionIcon = null;
        }
    }
}
