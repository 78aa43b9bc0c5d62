/*
 * Hosts the home page for a single card: a nav bar above a swipe-to-refresh list of the card's
 * cells. The nav bar is tinted by card type, and so is the window status bar when this fragment is
 * the current tab. SetupControls remembers the window's status bar colour, and ResetStatusBarColor
 * restores it when the fragment is hidden or destroyed. A back-press callback built in OnCreate is
 * registered while the fragment is visible and removed while it is hidden. The view model is
 * subscribed to the wallet only between OnResume and OnPause.
 */
using System;
using Android.Graphics;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using DradaDor.Base;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Home;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls.Home;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Helpers;
using DradaDor.Models.Enums.Home;
using static DradaDor.Models.Enums.Home.HomeContentType;
using ParentFragment = AndroidX.Fragment.App.Fragment;

namespace DradaDor.Droid.Core.HomePage
{
    public class SingleCardContentFragment : ListFragmentBase<SingleCardContentViewModel>, IBusyFragment
    {
        /// <summary>
        /// Holds the status bar colour value read from the window, not a resource id;
        /// ResetStatusBarColor writes it back.
        /// </summary>
        private int _defaultStatusBarColorResId;

        private HomeNavBar _navBar;

        private RecyclerView _homeSingleCardListRecyclerView;

        private SingleCardContentAdapter _singleCardContentAdapter;

        /// <summary>
        /// Created once in OnCreate; OnHiddenChanged and OnDestroy add it to and remove it from the
        /// activity's back dispatcher.
        /// </summary>
        private CustomBackPressedCallback _customBackPressedCallback;

        #region Lifecycle

        protected override int LayoutId => Resource.Layout.fragment_home_single_card_content;

        public SingleCardContentFragment ()
        {
        }

        /// <summary>
        /// Used by the Xamarin.Android runtime to wrap an existing Java fragment instance.
        /// </summary>
        public SingleCardContentFragment (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
        #endregion

        #region Init
        protected override void FindControls (global::Android.Views.View view)
        {
            base.FindControls(view);
            _navBar = view.FindViewById<HomeNavBar>(Resource.Id.fragment_home_navBar);
            SwipeRefreshLayout = view.FindViewById<SwipeRefreshLayout>(Resource.Id.fragment_refresh_layout);
            _homeSingleCardListRecyclerView = view.FindViewById<RecyclerView>(Resource.Id.fragment_home_single_card_content_recycler_view);
        }

        protected override void SetupControls (global::Android.Views.View view)
        {
            base.SetupControls(view);
            // Captured when the controls are set up; if there is no activity or window, default is
            // stored instead.
            _defaultStatusBarColorResId = Activity?.Window?.StatusBarColor ?? default;

            if (_homeSingleCardListRecyclerView != null)
            {
                using var layoutManager = new LinearLayoutManager(Context);
                // The navigate-to-wallet command is passed once, at construction. The adapter
                // keeps that instance even if the view model's property later changes, and it gets
                // null when there is no view model.
                _singleCardContentAdapter = new SingleCardContentAdapter(ViewModel?.NavToWalletAsyncCommand);
                _homeSingleCardListRecyclerView.SetLayoutManager(layoutManager);
                _homeSingleCardListRecyclerView.SetAdapter(_singleCardContentAdapter);
            }

            if (_navBar != null && ViewModel != null)
            {
                _navBar.SetupNavBar(ViewModel.ContentType, ViewModel.IsAddCardButtonVisible, ViewModel.IsNotificationsButtonVisible, ViewModel.IsUnreadInboxNotification);
            }
        }
        protected override void SubscribeToViewEvents ()
        {
            base.SubscribeToViewEvents();
            if (_navBar != null)
            {
                _navBar.AddCardClicked += AddCardNavButtonOnClick;
                _navBar.NavBackClicked += NavBarOnNavBackClicked;
                _navBar.NotificationsButtonClicked += NotificationsNavButtonOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents ()
        {
            base.UnsubscribeFromViewEvents();
            if (_navBar != null)
            {
                _navBar.AddCardClicked -= AddCardNavButtonOnClick;
                _navBar.NavBackClicked -= NavBarOnNavBackClicked;
                _navBar.NotificationsButtonClicked -= NotificationsNavButtonOnClick;
            }
        }

        private void AddCardNavButtonOnClick (object sender, System.EventArgs e)
        {
            ViewModel?.AddCardNavBarAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void NotificationsNavButtonOnClick (object sender, System.EventArgs e)
        {
            ViewModel?.OpenNotificationsNavBarAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void NavBarOnNavBackClicked (object sender, System.EventArgs e)
        {
            if (ViewModel == null)
            {
                return;
            }

            // This reads ContentType at click time, whereas OnCreate picks the system back command
            // once, when the fragment is created. Both tests must stay the same for the two back
            // paths to agree.
            if (ViewModel.ContentType == HomeContentType.MultipleCardContent)
            {
                ViewModel.NavBackInsideAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
            }
            else
            {
                ViewModel.NavBackAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
            }
        }

        protected override void SubscribeToViewModelEvents()
        {
            base.SubscribeToViewModelEvents();
            if (ViewModel != null)
            {
                // ParentFragment here is the inherited property, not the type alias, because
                // simple-name lookup finds class members first. A parent that is not a
                // HomeMainPageCoreFragment leaves the command null.
                ViewModel.ReloadContentAsyncCommand = (ParentFragment as HomeMainPageCoreFragment)?.GetReloadCommandFromViewModel();
            }
        }

        protected override void UnsubscribeFromViewModelEvents()
        {
            base.UnsubscribeFromViewModelEvents();
            if (ViewModel != null)
            {
                ViewModel.ReloadContentAsyncCommand = null;
            }
        }
        #endregion

        #region States
        protected override void OnViewModelPropertyChanged (string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // A CellViewModels change also recolours the nav bar and status bar through
            // SetListData. A ContentType change rebuilds the whole nav bar rather than toggling a
            // single button.
            switch (propertyName)
            {
                case nameof(ViewModel.CellViewModels):
                    SetListData();
                    break;

                case nameof(ViewModel.CardProduct):
                    _navBar?.SetProduct(ViewModel?.CardProduct);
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

                case nameof(ViewModel.ContentType):
                    _navBar?.SetupNavBar(ViewModel.ContentType, ViewModel.IsAddCardButtonVisible, ViewModel.IsNotificationsButtonVisible, ViewModel.IsUnreadInboxNotification);
                    break;
            }
        }

        private void SetAddCardButtonVisibility ()
        {
            if (_navBar != null && ViewModel != null)
            {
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

        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            // Sets the list first, then the product; SetListData also recolours unless the cell
            // list is null.
            SetListData();
            _navBar?.SetProduct(ViewModel?.CardProduct);
        }

        private void SetBackgroundColor()
        {
            if (ViewModel == null)
            {
                return;
            }
            var color = ColorHelper.GetCardTypeColor(ViewModel.CardType, Context);
            _navBar?.SetBackgroundColor(color);
            // The nav bar is always tinted, but the status bar only when this fragment is the
            // current tab. A fragment on another tab therefore does not recolour the shared
            // window.
            if (ViewModel.IsCurrentTab)
            {
                Activity?.Window?.SetStatusBarColor(color);
            }
        }

        private void SetListData ()
        {
            // A null cell list leaves the adapter contents and both colours untouched.
            if (ViewModel?.CellViewModels == null)
            {
                return;
            }

            _singleCardContentAdapter?.SetData(ViewModel.CellViewModels);
            SetBackgroundColor();
        }

        public override void OnHiddenChanged (bool hidden)
        {
            base.OnHiddenChanged(hidden);
            // When hidden, the fragment restores the window colour and stops intercepting back
            // presses. When shown again, it reapplies the card colour and re-registers the
            // callback.
            if (hidden)
            {
                ResetStatusBarColor();
                UnsubscribeFromPressBack();
            }
            else
            {
                SetBackgroundColor();
                SubscribeToPressBack();
            }
        }

        private void UnsubscribeFromPressBack()
        {
            // The callback is created in OnCreate; it is null if the view model was
            // missing then or after Cleanup.
            _customBackPressedCallback?.Remove();
        }

        private void SubscribeToPressBack()
        {
            // Removing first keeps the callback from being registered twice. Re-adding places it
            // last, where the back dispatcher gives it precedence over earlier enabled callbacks.
            UnsubscribeFromPressBack();
            if (_customBackPressedCallback != null)
            {
                Activity?.OnBackPressedDispatcher?.AddCallback(_customBackPressedCallback);
            }
        }
        #endregion

        #region Handler

        public override void OnCreate (Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (ViewModel == null)
            {
                return;
            }

            // MultipleCardContent is the HomeContentType member through the static using. Inside
            // multiple-card content, back runs NavBackInsideAsyncCommand; otherwise it runs
            // NavBackAsyncCommand.
            if (ViewModel.ContentType == MultipleCardContent)
            {
                _customBackPressedCallback = new CustomBackPressedCallback(ViewModel.NavBackInsideAsyncCommand, ViewModel.ErrorHandler, true);
            }
            else
            {
                _customBackPressedCallback = new CustomBackPressedCallback(ViewModel.NavBackAsyncCommand, ViewModel.ErrorHandler, true);
            }
            SubscribeToPressBack();
        }

        public override void OnResume ()
        {
            base.OnResume();
            // The wallet subscription pairs with UnsubscribeFromWallet in OnPause, so it is active
            // only while the fragment is resumed. Content is then reloaded on every resume without
            // awaiting.
            ViewModel?.SubscribeToWallet();
            ViewModel?.LoadContentAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        public override void OnPause ()
        {
            base.OnPause();
            ViewModel?.UnsubscribeFromWallet();
        }

        #endregion

        #region Clean up

        public override void OnDestroy()
        {
            // Restores the status bar and removes the back callback before base teardown, so
            // neither the tint nor the handler outlives the fragment.
            ResetStatusBarColor();
            UnsubscribeFromPressBack();
            base.OnDestroy();
        }

        private void ResetStatusBarColor ()
        {
            // Rebuilds a Color from the ARGB integer captured in SetupControls.
            Activity?.Window?.SetStatusBarColor(new Color(_defaultStatusBarColorResId));
        }

        protected override IParameterWriter GetParameterWriterFor(ParentFragment fragment)
        {
            return new SingleCardParameterWriter(fragment);
        }

        protected override IParameterReader GetParameterReaderFor(ParentFragment fragment)
        {
            // Reads the single-card parameters from the fragment's Arguments bundle.
            return new SingleCardParameterReader(fragment.Arguments);
        }

        public override void Cleanup()
        {
            base.Cleanup();
            _navBar = null;
            _singleCardContentAdapter = null;
            _homeSingleCardListRecyclerView = null;
            _defaultStatusBarColorResId = default;
            // The callback's own CleanUp runs before the reference is dropped. After that,
            // SubscribeToPressBack and UnsubscribeFromPressBack do nothing.
            if (_customBackPressedCallback != null)
            {
                _customBackPressedCallback.CleanUp();
                _customBackPressedCallback = null;
            }
        }
        #endregion
    }
}
