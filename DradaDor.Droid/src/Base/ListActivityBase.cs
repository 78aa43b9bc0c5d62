using System;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;

namespace DradaDor.Droid.Base
{
    /// <summary>
    /// Screen over a list view model, as ListFragmentBase is for a fragment: pulling the
    /// SwipeRefreshLayout (found by the subclass) runs the view model's RefreshAsyncCommand, and
    /// the spinner follows IsRefreshing. The subclass names its list in ListRecyclerView.
    /// </summary>
    public abstract class ListActivityBase<T> : ActivityBase<T> where T : class, IListViewModelBase
    {
        protected SwipeRefreshLayout SwipeRefreshLayout { get; set; }

        protected abstract RecyclerView ListRecyclerView { get; }

        public ListActivityBase()
        {
        }

        protected ListActivityBase(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            if (SwipeRefreshLayout != null)
            {
                SwipeRefreshLayout.Refresh += OnSwipeRefresh;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            if (SwipeRefreshLayout != null)
            {
                SwipeRefreshLayout.Refresh -= OnSwipeRefresh;
            }
            base.UnsubscribeFromViewEvents();
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            UpdateRefreshing();
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);
            if (propertyName == nameof(IListViewModelBase.IsRefreshing))
            {
                UpdateRefreshing();
            }
        }

        void UpdateRefreshing()
        {
            if (SwipeRefreshLayout != null && ViewModel != null)
            {
                SwipeRefreshLayout.Refreshing = ViewModel.IsRefreshing;
            }
        }

        void OnSwipeRefresh(object sender, EventArgs e)
        {
            ViewModel?.RefreshAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void Cleanup()
        {
            UnsubscribeFromViewEvents();
            SwipeRefreshLayout = null;
            base.Cleanup();
        }
    }
}
