/*
 * Shows a message banner with the view model's text and shows or hides it from
 * ShouldDisplayMessage. MessageBannerVisibilityChanged is raised on every visibility update.
 * MessageBannerHeightChanged is relayed from a layout listener when the banner's height changes,
 * so a host can re-lay out using GetMessageBannerHeight. FindControls creates the listener and
 * SubscribeToViewEvents attaches it; UnsubscribeFromViewEvents detaches it, and OnDestroyView or
 * Cleanup dispose it.
 */
using System;
using Android.Views;
using Android.Widget;
using DradaDor.Droid.Base.ComponentFragments;
using DradaDor.Core.Modules.Discover.MessageBanner;

namespace DradaDor.Droid.Core.Discover.MessageBanner
{
    public class MessageBannerComponentFragment : ComponentFragmentBase<MessageBannerComponentViewModel>
    {
        /// <summary>
        /// Raised with null arguments every time visibility is applied, even if it did not change.
        /// </summary>
        public event EventHandler MessageBannerVisibilityChanged;

        public event EventHandler MessageBannerHeightChanged;

        private LinearLayout _messageBannerView;
        private TextView _messageBannerTextView;
        private MessageBannerViewGlobalLayoutListener _messageBannerViewGlobalLayoutListener;

        public override void FindControls(View view)
        {
            base.FindControls(view);

            _messageBannerView = view.FindViewById<LinearLayout>(Resource.Id.message_banner_view);
            _messageBannerTextView = view.FindViewById<TextView>(Resource.Id.message_banner_tv);

            if (_messageBannerTextView != null)
            {
                // The text is set only here; later changes to Message are not applied, since only
                // ShouldDisplayMessage is watched.
                _messageBannerTextView.Text = ComponentViewModel?.Message;
            }

            // Created even if the banner view is missing; its layout callback then does nothing.
            _messageBannerViewGlobalLayoutListener = new MessageBannerViewGlobalLayoutListener(_messageBannerView);
        }

        public override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            // Needs FindControls to have run first, otherwise nothing is attached.
            if (_messageBannerView != null && _messageBannerViewGlobalLayoutListener != null)
            {
                _messageBannerView.ViewTreeObserver?.AddOnGlobalLayoutListener(_messageBannerViewGlobalLayoutListener);
                _messageBannerViewGlobalLayoutListener.MessageBannerHeightChanged += OnMessageBannerViewGlobalLayoutListenerMessageBannerHeightChanged;
            }
        }

        public override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_messageBannerViewGlobalLayoutListener != null)
            {
                _messageBannerViewGlobalLayoutListener.MessageBannerHeightChanged -= OnMessageBannerViewGlobalLayoutListenerMessageBannerHeightChanged;
            }
            _messageBannerView?.ViewTreeObserver?.RemoveOnGlobalLayoutListener(_messageBannerViewGlobalLayoutListener);
        }

        /// <summary>
        /// Returns the height of the message banner if it is visible, 0 otherwise.
        /// </summary>
        /// <returns>The banner height.</returns>
        public int GetMessageBannerHeight()
        {
            // A null view is not Visible, so it reports 0 like a Gone or Invisible banner.
            if (_messageBannerView?.Visibility != ViewStates.Visible)
            {
                return 0;
            }

            return _messageBannerView.Height;
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            _messageBannerView = null;
            _messageBannerTextView = null;
            _messageBannerViewGlobalLayoutListener?.Dispose();
            _messageBannerViewGlobalLayoutListener = null;
        }

        protected override void OnComponentViewModelPropertyChanged(string propertyName)
        {
            base.OnComponentViewModelPropertyChanged(propertyName);

            if (propertyName == nameof(MessageBannerComponentViewModel.ShouldDisplayMessage))
            {
                UpdateMessageBannerVisibility();
            }
        }

        public override void UpdateBindings()
        {
            base.UpdateBindings();

            UpdateMessageBannerVisibility();
        }

        private void UpdateMessageBannerVisibility()
        {
            if (_messageBannerView != null)
            {
                // Gone rather than Invisible, so a hidden banner takes no space in the layout.
                _messageBannerView.Visibility = ComponentViewModel.ShouldDisplayMessage ? ViewStates.Visible : ViewStates.Gone;
                MessageBannerVisibilityChanged?.Invoke(this, null);
            }
        }

        private void OnMessageBannerViewGlobalLayoutListenerMessageBannerHeightChanged(object sender, EventArgs e)
        {
            // Re-raised with this fragment as the sender.
            MessageBannerHeightChanged?.Invoke(this, null);
        }
        
        public override void Cleanup()
        {
            base.Cleanup();
            
            _messageBannerView = null;
            _messageBannerTextView = null;
            _messageBannerViewGlobalLayoutListener?.Dispose();
            _messageBannerViewGlobalLayoutListener = null;
        }
    }
}
