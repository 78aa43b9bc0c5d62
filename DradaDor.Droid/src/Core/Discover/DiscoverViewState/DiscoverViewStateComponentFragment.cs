/*
 * Shows at most one of two full-screen messages, "map not needed" or "missing cards", inside a
 * shared container, chosen by the view model's DiscoverViewState. Both UpdateBindings and changes
 * to that property go through UpdateDiscoverViewState. That method does nothing until FindControls
 * has found the container, and again after OnDestroyView or Cleanup have cleared it. Each message
 * view is created on its first show and added to the container. A hide removes and disposes it, so
 * the next show builds a new one.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Droid.Base.ComponentFragments;
using DradaDor.Core.Modules.Discover.DiscoverViewState;
using DradaDor.Models.Enums.Affiliates;

namespace DradaDor.Droid.Core.Discover.DiscoverViewState
{
    public class DiscoverViewStateComponentFragment : ComponentFragmentBase<DiscoverViewStateComponentViewModel>
    {
        /// <summary>
        /// The container and the two lazily created pages are shared state; at most one page is
        /// expected in the container at a time.
        /// </summary>
        private FrameLayout _fullscreenMessageView = null;
        private NoCardView _noCardView = null;
        private NoMapNeededView _noMapNeededView = null;

        public override void FindControls(View view)
        {
            base.FindControls(view);

            // This lookup gates all later updates; if the layout lacks the id, the field stays
            // null and state changes are ignored.
            _fullscreenMessageView = view.FindViewById<FrameLayout>(Resource.Id.discovery_fullscreen_message);
        }

        /// <summary>
        /// Disposes the pages without removing them from the container, and clears the container
        /// reference so that later state changes are ignored.
        /// </summary>
        public override void OnDestroyView()
        {
            base.OnDestroyView();
            _fullscreenMessageView = null;
            
            if (_noCardView != null)
            {
                _noCardView.Dispose();
                _noCardView = null;
            }
            if (_noMapNeededView != null)
            {
                _noMapNeededView.Dispose();
                _noMapNeededView = null;
            }
        }

        protected override void OnComponentViewModelPropertyChanged(string propertyName)
        {
            base.OnComponentViewModelPropertyChanged(propertyName);

            if (propertyName == nameof(DiscoverViewStateComponentViewModel.DiscoverViewState))
            {
                UpdateDiscoverViewState();
            }
        }

        public override void UpdateBindings()
        {
            base.UpdateBindings();

            // Replays the current state, so a state set before the view existed is applied once
            // bindings are refreshed.
            UpdateDiscoverViewState();
        }

        private void UpdateDiscoverViewState()
        {
            // Null before FindControls and after OnDestroyView or Cleanup; the helpers below rely
            // on this check having passed.
            if (_fullscreenMessageView == null)
            {
                return;
            }

            // The hide runs before the show because each hide sets the shared container to Gone.
            // For MissingCards, HideNoMapNeededPage sets Gone and ShowNoCardPage then sets
            // Visible. Any value not listed here leaves the views as they are.
            switch (ComponentViewModel.DiscoverViewState)
            {
                case DiscoverViewStateType.None:
                    HideNoMapNeededPage();
                    HideNoCardPage();
                    break;
                case DiscoverViewStateType.MapNotNeeded:
                    HideNoCardPage();
                    ShowNoMapNeededPage();
                    break;
                case DiscoverViewStateType.MissingCards:
                    HideNoMapNeededPage();
                    ShowNoCardPage();
                    break;
            }
        }

        private void HideNoMapNeededPage()
        {
            // While the container is detached from the window, a hide changes nothing: the page
            // stays a child and the container keeps its visibility.
            if (!_fullscreenMessageView.IsAttachedToWindow)
            {
                return;
            }
            
            if (_noMapNeededView != null)
            {
                _fullscreenMessageView.RemoveView(_noMapNeededView);
                _noMapNeededView.Dispose();
                _noMapNeededView = null;
            }

            if (_fullscreenMessageView != null)
            {
                _fullscreenMessageView.Visibility = ViewStates.Gone;
            }
        }
    
        private void ShowNoMapNeededPage()
        {
            // Created only once; repeated shows just make the container visible again.
            if (_noMapNeededView == null)
            {
                // The page uses the container's context so it inflates with the same theme.
                _noMapNeededView = new NoMapNeededView(_fullscreenMessageView.Context);
                _fullscreenMessageView.AddView(_noMapNeededView);
            }
        
            if (_fullscreenMessageView != null)
            {
                _fullscreenMessageView.Visibility = ViewStates.Visible;
            }
        }

        private void HideNoCardPage()
        {
            if (!_fullscreenMessageView.IsAttachedToWindow)
            {
                return;
            }
            
            if (_noCardView != null)
            {
                _fullscreenMessageView.RemoveView(_noCardView);
                _noCardView.Dispose();
                _noCardView = null;
            }

            if (_fullscreenMessageView != null)
            {
                _fullscreenMessageView.Visibility = ViewStates.Gone;
            }
        }

        private void ShowNoCardPage()
        {
            if (_noCardView == null)
            {
                _noCardView = new NoCardView(_fullscreenMessageView.Context);
                _fullscreenMessageView.AddView(_noCardView);
                // The tap starts AddCardAsyncCommand without awaiting it, and failures go to the
                // view model's ErrorHandler. If the view model or command is null, the tap does
                // nothing.
                _noCardView.SetAddCardAction(() => ComponentViewModel?.AddCardAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ComponentViewModel.ErrorHandler));
            }
        
            if (_fullscreenMessageView != null)
            {
                _fullscreenMessageView.Visibility = ViewStates.Visible;
            }
        }
        
        /// <summary>
        /// Releases the same objects as OnDestroyView, but without calling the base class.
        /// </summary>
        public override void Cleanup()
        {
            _fullscreenMessageView = null;
            
            if (_noCardView != null)
            {
                _noCardView.Dispose();
                _noCardView = null;
            }
            if (_noMapNeededView != null)
            {
                _noMapNeededView.Dispose();
                _noMapNeededView = null;
            }
        }
    }
}
