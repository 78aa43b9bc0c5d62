/*
 * A link row variant whose taps come from one clickable sub-view instead of the whole row. It adds
 * that view to the base lookup and drops it on cleanup.
 */
using Android.Views;
using Android.Widget;

namespace DradaDor.Droid.Base.ListCells
{
    internal class ImageLinkViewHolder : LinkViewHolderV2
    {
        private View? _clickablePart;

        public ImageLinkViewHolder(Android.Views.View itemView) : base(itemView)
        {
        }

        protected override void FindControls(Android.Views.View itemView)
        {
            base.FindControls(itemView);
            _clickablePart = itemView.FindViewById<View>(Resource.Id.imageViewHolderClickablePart);
        }

        protected override void SubscribeToEvents()
        {
            // Clearing first keeps repeated subscribe calls from attaching the handler twice. The
            // base subscription is not called, so only this sub-view's Click is wired here.
            UnsubscribeFromEvents();

            if (_clickablePart is not null)
            {
                _clickablePart.Click += OnItemViewClick;
            }
        }

        protected override void UnsubscribeFromEvents()
        {
            if (_clickablePart is not null)
            {
                _clickablePart.Click -= OnItemViewClick;
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _clickablePart = null;
        }
    }
}
