/*
 * Reports changes of a view's height across global layout passes. The event fires only when the
 * height differs from the last one seen, starting from 0: 0 to 48 fires, 48 to 48 does not, and 48
 * to 0 fires again.
 */
using Java.Lang;
using System;
using Android.Views;

namespace DradaDor.Droid.Core.Discover.MessageBanner
{
    public class MessageBannerViewGlobalLayoutListener : Java.Lang.Object, ViewTreeObserver.IOnGlobalLayoutListener
    {
        private int _messageBannerViewHeight = 0;
        private readonly View _messageBannerView = null;
        public event EventHandler MessageBannerHeightChanged;

        public MessageBannerViewGlobalLayoutListener(View messageBannerView)
        {
            _messageBannerView = messageBannerView;
        }

        public void OnGlobalLayout()
        {
            if (_messageBannerView == null)
            {
                return;
            }

            var newHeight = _messageBannerView.Height;
            if (newHeight != _messageBannerViewHeight)
            {
                _messageBannerViewHeight = newHeight;
                // The stored height is updated before raising, so a handler that triggers another
                // layout at the same height does not fire again.
                MessageBannerHeightChanged?.Invoke(this, null);
            }
        }
    }
}
