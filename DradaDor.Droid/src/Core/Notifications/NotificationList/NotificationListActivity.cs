/*
 * Shows a paged list of notifications, with a swipe-refresh layout, an error view and a loader
 * supplied to the base class. Further pages load as the user scrolls: the scroll listener raises
 * LoadMoreEvent, and the handler runs the view model's next-page command. The adapter is refreshed
 * whenever CellViewModels changes or the view model stops being busy. Navigation to the details
 * screen writes data through the notification-details writer. An OK result from that screen is
 * read back with the matching reader and passed to the view model. SetupControls creates the
 * listener and adapter that SubscribeToViewEvents and Cleanup rely on.
 */
using System;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.NotificationList;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Base.Utilities;
using DradaDor.Localization;
using SwipeRefreshLayout = AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DradaDor.Droid.Core.Notifications.NotificationList
{
    /// <summary>
    /// Locks the screen to portrait orientation.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class NotificationListActivity
        : ListActivityWithRetryBase<NotificationListViewModel>
    {
        protected override int? ErrorViewId => Resource.Id.errorView;
        protected override int? LoaderAnimationId => Resource.Id.contentLoaderAnimation;
        protected override int LayoutId => Resource.Layout.activity_notification_list;
        /// <summary>
        /// Exposes the recycler view to the base class; it stays null until FindControls runs.
        /// </summary>
        protected override RecyclerView ListRecyclerView => _notificationListRecyclerView;
        private AppCompatImageButton _backButton;
        private TextView _notificationListTitleTextView;
        private NotificationContentAdapter _notificationContentAdapter;
        private RecyclerView _notificationListRecyclerView;

        /// <summary>
        /// Created in SetupControls, then unsubscribed, removed from the list and disposed in
        /// Cleanup.
        /// </summary>
        private EndlessRecyclerPositionsOnScrollListener _scrollListener;

        public NotificationListActivity()
        {
            
        }

        public NotificationListActivity(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer)
        {
            
        }
        
        /// <summary>
        /// Only navigation to NotificationDetailsActivity uses the details writer, and every other
        /// target uses the base writer.
        /// </summary>
        protected override IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            if (activity == typeof(NotificationDetailsActivity))
            {
                return new NotificationDetailsParameterWriter(intent);
            }

            return base.GetParameterWriterFor(activity, intent);
        }
        
        /// <summary>
        /// Any result other than OK, including cancel, is ignored. For OK, the returned intent is
        /// wrapped in the details reader and passed to OnModalResultAsync, which is not awaited.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            
            if (resultCode != Result.Ok)
            {
                return;
            }
            
            var parameterReader = GetParameterReaderFor(data);
            
            ViewModel?.OnModalResultAsync(parameterReader)
                ?.FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            return new NotificationDetailsParameterReader(intent);
        }

        protected override void FindControls()
        {
            base.FindControls();

            var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);

            if (toolbar != null)
            {
                SetSupportActionBar(toolbar);
                
                _notificationListTitleTextView = toolbar.FindViewById<TextView>(Resource.Id.title);
                _backButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.backButton);
            }

            // Hands the refresh layout to the base class property rather than keeping a local
            // field.
            SwipeRefreshLayout = FindViewById<SwipeRefreshLayout>(Resource.Id.swipeRefreshLayout);
            
            _notificationListRecyclerView = FindViewById<RecyclerView>(Resource.Id.recyclerView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_notificationListTitleTextView != null)
            {
                _notificationListTitleTextView.Text = Strings.Notifications;
            }

            // The same layout manager goes to the scroll listener and the recycler view, so the
            // listener reads the same layout state the list uses.
            LinearLayoutManager layoutManager = new LinearLayoutManager(this);
            _scrollListener = new EndlessRecyclerPositionsOnScrollListener(layoutManager);
            _notificationListRecyclerView?.AddOnScrollListener(_scrollListener);
            _notificationListRecyclerView?.SetLayoutManager(layoutManager);

            _notificationContentAdapter = new NotificationContentAdapter();
            _notificationListRecyclerView?.SetAdapter(_notificationContentAdapter);
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            if (propertyName == nameof(ViewModel.CellViewModels))
            {
                _notificationContentAdapter?.SetData(ViewModel?.CellViewModels);
            }
        }

        /// <summary>
        /// Rebinds only when busy turns false, so the list is refreshed each time a load completes,
        /// in addition to the CellViewModels notice.
        /// </summary>
        protected override void OnViewModelIsBusyChanged(bool busy)
        { 
            base.OnViewModelIsBusyChanged(busy);
            
            if (busy)
            {
                return;
            }
            
            _notificationContentAdapter?.SetData(ViewModel?.CellViewModels);
        }

        private void ScrollListenerOnLoadMoreEvent(object sender, System.EventArgs e)
        {
            // Skips paging when the view model is not set or when Cleanup has already cleared the
            // adapter.
            if (ViewModel == null || _notificationContentAdapter == null)
            {
                return;
            }

            ViewModel.NextNotificationsAsyncCommand?.ExecuteAsync().
                FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_backButton != null)
            {
                _backButton.Click += OnCloseButtonClick;
            }

            if (_scrollListener != null)
            {
                _scrollListener.LoadMoreEvent += ScrollListenerOnLoadMoreEvent;
            }
        }
        
        protected override void UnsubscribeFromViewEvents()
        {
            if (_backButton != null)
            {
                _backButton.Click -= OnCloseButtonClick;
            }

            if (_scrollListener != null)
            {
                _scrollListener.LoadMoreEvent -= ScrollListenerOnLoadMoreEvent;
            }

            base.UnsubscribeFromViewEvents();
        }

        private void OnCloseButtonClick(object sender, EventArgs e)
        {
            ViewModel?.CloseAsyncCommand?.ExecuteAsync()?.
                FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        /// <summary>
        /// Base cleanup runs first. The listener is then removed from the list before it is
        /// disposed, so the list no longer holds a disposed listener.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _notificationContentAdapter?.Dispose();
            _notificationContentAdapter = null;

            if (_scrollListener != null)
            {
                _notificationListRecyclerView?.RemoveOnScrollListener(_scrollListener);
                _scrollListener.Dispose();
                _scrollListener = null;
            }

            _backButton = null;
            _notificationListRecyclerView = null;
            _notificationListTitleTextView = null;
        }
    }
}
