/*
 * Hosts the home page shown when there are no cards: a nav bar above a swipe-to-refresh list of
 * cells. FindControls looks up the views and SetupControls attaches a NoCardContentAdapter and
 * configures the nav bar. After that, UpdateBindings and OnViewModelPropertyChanged push
 * view-model values into the adapter and nav bar. Nav bar clicks and OnResume start view-model
 * commands without awaiting them. While view-model events are subscribed, the reload command is
 * borrowed from the parent HomeMainPageCoreFragment.
 */
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Home;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls.Home;

namespace DradaDor.Droid.Core.HomePage
{
    public class NoCardContentFragment : ListFragmentBase<NoCardContentViewModel>, IBusyFragment
    {
        private RecyclerView _homeNoCardContentRecyclerView;

        private HomeNavBar _navBar;

        private NoCardContentAdapter _noCardContentAdapter;

        #region Lifecycle

        protected override int LayoutId => Resource.Layout.fragment_home_no_card_content;
        #endregion

        #region Init
        protected override void FindControls (global::Android.Views.View view)
        {
            base.FindControls(view);
            _navBar = view.FindViewById<HomeNavBar>(Resource.Id.fragment_home_navBar);
            SwipeRefreshLayout = view.FindViewById<SwipeRefreshLayout>(Resource.Id.fragment_refresh_layout_no_card);
            _homeNoCardContentRecyclerView = view.FindViewById<RecyclerView>(Resource.Id.fragment_home_no_cards_content_recycler_view);
        }

        protected override void SetupControls (global::Android.Views.View view)
        {
            base.SetupControls(view);
            // If the list view was not found, no adapter is created, and every later SetData call
            // does nothing through the null-conditional call.
            if (_homeNoCardContentRecyclerView != null)
            {
                using var layoutManager = new LinearLayoutManager(Context);
                _noCardContentAdapter = new NoCardContentAdapter();
                _homeNoCardContentRecyclerView.SetLayoutManager(layoutManager);
                _homeNoCardContentRecyclerView.SetAdapter(_noCardContentAdapter);
            }

            // Configures the nav bar in one call from the content type and all three flags.
            // UpdateBindings repeats this with the current values.
            _navBar?.SetupNavBar(ViewModel.ContentType, ViewModel.IsAddCardButtonVisible, ViewModel.IsNotificationsButtonVisible, ViewModel.IsUnreadInboxNotification);
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            // Without a view model there is nothing to bind, so the nav bar and list keep what
            // they already show.
            if (ViewModel == null)
            {
                return;
            }

            _navBar?.SetupNavBar(ViewModel.ContentType, ViewModel.IsAddCardButtonVisible, ViewModel.IsNotificationsButtonVisible, ViewModel.IsUnreadInboxNotification);

            SetData();
        }
        #endregion

        #region States

        private void SetData ()
        {
            // Hands the view model's whole cell list to the adapter; when ViewModel is null, the
            // adapter receives null.
            _noCardContentAdapter?.SetData(ViewModel?.CellViewModels);
        }

        protected override void OnViewModelPropertyChanged (string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Each property name triggers only its matching update. Any other name, ContentType
            // included, is ignored here, so a content type change reaches the nav bar only through
            // SetupControls or UpdateBindings.
            switch (propertyName)
            {
                case nameof(ViewModel.CellViewModels):       
                    SetData();
                    break;

                case nameof(ViewModel.IsAddCardButtonVisible):
                    SetAddCardButtonVisibility();
                    break;

                case nameof(ViewModel.IsNotificationsButtonVisible):
                    SetNotificationsButtonVisibility();
                    break;

                case nameof(ViewModel.IsUnreadInboxNotification):
                    SetNotificationsButtonIcon();
                    break;
            }
        }

        private void SetAddCardButtonVisibility ()
        {
            if (_navBar != null && ViewModel != null)
            {
                // The content type is passed along with the flag, so the nav bar decides
                // visibility from both.
                _navBar.SetAddCardButtonVisibility(ViewModel.ContentType, ViewModel.IsAddCardButtonVisible);
            }
        }

        private void SetNotificationsButtonVisibility ()
        {
            if (_navBar != null && ViewModel != null)
            {
                _navBar.SetNotificationsButtonVisibility(ViewModel.ContentType, ViewModel.IsNotificationsButtonVisible);
            }
        }

        private void SetNotificationsButtonIcon ()
        {
            if (_navBar != null && ViewModel != null)
            {
                _navBar.SetNotificationsButtonIcon(ViewModel.IsUnreadInboxNotification);
            }
        }
        #endregion

        #region Handler

        protected override void SubscribeToViewEvents ()
        {
            base.SubscribeToViewEvents();
            // The handler pairs here and in UnsubscribeFromViewEvents must match. Method-group
            // delegates compare equal, so -= removes exactly what += added. An unmatched += would
            // run a click handler more than once.
            if (_navBar != null)
            {
                _navBar.AddCardClicked += AddCardNavButtonOnClick;
                _navBar.NotificationsButtonClicked += NotificationsNavButtonOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents ()
        {
            base.UnsubscribeFromViewEvents();
            if (_navBar != null)
            {
                _navBar.AddCardClicked -= AddCardNavButtonOnClick;
                _navBar.NotificationsButtonClicked -= NotificationsNavButtonOnClick;
            }
        }

        protected override void SubscribeToViewModelEvents()
        {
            base.SubscribeToViewModelEvents();
            if (ViewModel != null)
            {
                // Takes the reload command from the parent fragment; if the parent is not a
                // HomeMainPageCoreFragment, the view model gets null.
                ViewModel.ReloadContentAsyncCommand = (ParentFragment as HomeMainPageCoreFragment)?.GetReloadCommandFromViewModel();
            }
        }

        protected override void UnsubscribeFromViewModelEvents()
        {
            base.UnsubscribeFromViewModelEvents();
            if (ViewModel != null)
            {
                // Clears the borrowed command so the view model holds no reference to the parent's
                // command while unsubscribed.
                ViewModel.ReloadContentAsyncCommand = null;
            }
        }

        public override void OnResume ()
        {
            base.OnResume();
            // Content is requested again on every resume. The task is not awaited but handed to
            // FireAndForgetSafeAsync with the view model's ErrorHandler.
            ViewModel?.LoadContentAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void AddCardNavButtonOnClick (object sender, System.EventArgs e)
        {
            ViewModel?.AddCardNavBarAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void NotificationsNavButtonOnClick (object sender, System.EventArgs e)
        {
            ViewModel?.OpenNotificationsNavBarAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }
        #endregion

        #region Clean up
        public override void Cleanup ()
        {
            base.Cleanup();
            // With these references dropped after base cleanup, the null checks and
            // null-conditional calls above turn later updates into no-ops.
            _navBar = null;
            _homeNoCardContentRecyclerView = null;
            _noCardContentAdapter = null;
        }
        #endregion
    }
}
