using System;
using Android.Views;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;

namespace DradaDor.Droid.Base
{
    /// <summary>
    /// List screen whose view model reports service errors: while ServiceErrorKind is set, the
    /// error view (ErrorViewId) shows the service error fragment with its retry, as
    /// ActivityBaseWithRetry does for a plain screen.
    /// </summary>
    public abstract class ListActivityWithRetryBase<T> : ListActivityBase<T>
    where T : class, IListViewModelWithRetry
    {
        protected const string ServiceErrorFragmentTag = ServiceErrorRetryPresenter.ServiceErrorFragmentTag;

        private readonly ServiceErrorRetryPresenter _serviceErrorRetry = new ServiceErrorRetryPresenter();

        private View _errorView;

        protected virtual int? ErrorViewId { get; } = null;

        public ListActivityWithRetryBase() { }
        public ListActivityWithRetryBase(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            if (ErrorViewId != null)
                _errorView = FindViewById<View>(ErrorViewId.Value);
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            SetErrorView();
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            if (propertyName == nameof(ViewModel.ServiceErrorKind))
                SetErrorView();
        }

        protected virtual void HideErrorView()
        {
            if (_errorView != null)
                _errorView.Visibility = ViewStates.Gone;
        }

        protected virtual void ShowErrorView()
        {
            if (_errorView != null)
                _errorView.Visibility = ViewStates.Visible;
        }

        protected virtual void SetErrorView()
        {
            if (ViewModel == null)
                return;

            if (!_serviceErrorRetry.ShowServiceError(this, SupportFragmentManager, ViewModel, Retry))
            {
                HideErrorView();
                return;
            }

            ShowErrorView();
        }

        protected virtual void Retry()
        {
            ViewModel?.RetryAsyncCommand?
                     .ExecuteAsync()
                     .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _serviceErrorRetry.Release();
            _errorView = null;
        }
    }
}
