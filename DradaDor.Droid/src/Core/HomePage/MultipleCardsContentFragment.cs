/*
 * Hosts the home page's multiple-cards content: a RecyclerView of cell view models under a
 * HomeNavBar whose buttons and badge follow the view model. FindControls looks up the views,
 * SetupControls creates the adapter, applies the nav bar's initial state and makes the status bar
 * transparent. Later changes arrive through OnViewModelPropertyChanged, which routes each property
 * to its own nav bar setter or refills the list. The reload command is taken from the parent
 * fragment while the view model is subscribed and cleared on unsubscribe. Every resume starts the
 * model's refresh command without awaiting it.
 */
using System;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Home;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Controls.Home;

namespace DradaDor.Droid.Core.HomePage
{
    public class MultipleCardsContentFragment : ListFragmentBase<MultipleCardsContentViewModel>, IBusyFragment
    {
        private HomeNavBar _navBar;
        private RecyclerView _homeCardsListRecyclerView;
        private MultipleCardsContentAdapter _multipleCardsContentAdapter;

        protected override int LayoutId => Resource.Layout.multiple_cards_content_page;

        public MultipleCardsContentFragment()
        {
        }

        public MultipleCardsContentFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            SwipeRefreshLayout = view.FindViewById<AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout>(Resource.Id.multiple_cards_content_refresh_layout);

            _homeCardsListRecyclerView = view.FindViewById<RecyclerView>(Resource.Id.multiple_cards_content_recyclerview);

            _navBar = view.FindViewById<HomeNavBar>(Resource.Id.multiple_cards_content_navbar);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);

            if (_homeCardsListRecyclerView != null)
            {
                // LinearLayoutManager with only a Context lays the cards out in a vertical list.
                var layoutManger = new LinearLayoutManager(Context);
                _multipleCardsContentAdapter = new MultipleCardsContentAdapter();
                _homeCardsListRecyclerView.SetLayoutManager(layoutManger);
                _homeCardsListRecyclerView.SetAdapter(_multipleCardsContentAdapter);
            }

            if (_navBar != null && ViewModel != null)
            {
                // The nav bar gets all four values at once here; afterwards each value is pushed
                // separately when its property changes.
                _navBar.SetupNavBar(ViewModel.ContentType, ViewModel.IsAddCardButtonVisible, ViewModel.IsNotificationsButtonVisible, ViewModel.IsUnreadInboxNotification);
            }

            // Applied on every SetupControls, and only when the fragment is attached to an
            // activity with a window.
            Activity?.Window?.SetStatusBarColor(Color.Transparent);
        }

        protected override void SubscribeToViewModelEvents()
        {
            base.SubscribeToViewModelEvents();

            if (ViewModel != null)
            {
                // The command comes from the parent fragment; when the parent is not a
                // HomeMainPageCoreFragment, the as-cast makes it null and the model gets no reload
                // command.
                ViewModel.ReloadContentAsyncCommand = (ParentFragment as HomeMainPageCoreFragment)?.GetReloadCommandFromViewModel();
            }
        }

        protected override void UnsubscribeFromViewModelEvents()
        {
            base.UnsubscribeFromViewModelEvents();

            if (ViewModel != null)
            {
                // Cleared so the model no longer holds the parent's command once it is
                // unsubscribed.
                ViewModel.ReloadContentAsyncCommand = null;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_navBar != null)
            {
                // Both handlers are attached only when the nav bar exists, and
                // UnsubscribeFromViewEvents removes the same pair.
                _navBar.AddCardClicked += AddCardNavButtonOnClick;
                _navBar.NotificationsButtonClicked += NotificationsNavButtonOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_navBar != null)
            {
                _navBar.AddCardClicked -= AddCardNavButtonOnClick;
                _navBar.NotificationsButtonClicked -= NotificationsNavButtonOnClick;
            }
        }

        private void AddCardNavButtonOnClick(object sender, EventArgs e)
        {
            // When ViewModel or its command is null, the whole chain short-circuits; otherwise the
            // task goes to FireAndForgetSafeAsync with the model's ErrorHandler.
            ViewModel?.AddCardNavBarAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void NotificationsNavButtonOnClick(object sender, EventArgs e)
        {
            ViewModel?.OpenNotificationsNavBarAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            SetListData();
        }

        public override void OnResume()
        {
            base.OnResume();
            // Runs on every resume, including the first, so coming back to the page reloads its
            // content without blocking the UI thread.
            ViewModel?.RefreshAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Property names not listed are ignored here after the base has handled them.
            switch (propertyName)
            {
                case nameof(MultipleCardsContentViewModel.CellViewModels):
                    SetListData();
                    break;
                case nameof(MultipleCardsContentViewModel.IsAddCardButtonVisible):
                    SetAddCardButtonVisibility();
                    break;
                case nameof(MultipleCardsContentViewModel.IsNotificationsButtonVisible):
                    SetNotificationsButtonVisibility();
                    break;
                case nameof(MultipleCardsContentViewModel.IsUnreadInboxNotification):
                    SetNotificationsButtonIcon();
                    break;
            }
        }

        private void SetAddCardButtonVisibility()
        {
            if (_navBar != null && ViewModel != null)
            {
                // ContentType goes along with the flag, so the nav bar's response can depend on
                // the kind of content shown.
                _navBar.SetAddCardButtonVisibility(ViewModel.ContentType, ViewModel.IsAddCardButtonVisible);
            }
        }

        private void SetNotificationsButtonVisibility()
        {
            if (_navBar != null && ViewModel != null)
            {
                _navBar.SetNotificationsButtonVisibility(ViewModel.ContentType, ViewModel.IsNotificationsButtonVisible);
            }
        }

        private void SetNotificationsButtonIcon()
        {
            if (_navBar != null && ViewModel != null)
            {
                _navBar.SetNotificationsButtonIcon(ViewModel.IsUnreadInboxNotification);
            }
        }

        private void SetListData()
        {
            // Called both from UpdateBindings and when CellViewModels changes; if the view model
            // is null the adapter is given null.
            _multipleCardsContentAdapter?.SetData(ViewModel?.CellViewModels);
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // The adapter and the views are released after base cleanup; later calls are skipped
            // by their null checks.
            _homeCardsListRecyclerView = null;
            _multipleCardsContentAdapter = null;
            _navBar = null;
        }
    }
}
