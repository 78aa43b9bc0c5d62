using System;
using Android.Views;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;

namespace DradaDor.Droid.Base
{
    /// <summary>
    /// List fragment whose view model reports service errors: while ServiceErrorKind is set, the
    /// error view (ErrorViewId) shows the service error fragment with its retry, as
    /// ListActivityWithRetryBase does for a screen.
    /// </summary>
    public abstract class ListFragmentWithRetryBase<T> : ListFragmentBase<T>
    where T : class, IListViewModelWithRetry
    {
        private readonly ServiceErrorRetryPresenter _serviceErrorRetry = new ServiceErrorRetryPresenter();

        private View _errorView;

        protected virtual int? ErrorViewId { get; } = null;

        protected ListFragmentWithRetryBase()
        {
        }

        protected ListFragmentWithRetryBase(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            if (ErrorViewId != null)
                _errorView = view.FindViewById<View>(ErrorViewId.Value);
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            SetErrorView();
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            if (propertyName == nameof(IViewModelWithServiceError.ServiceErrorKind))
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
            // Before the view exists there is no container for the error fragment.
            if (ViewModel == null || View == null)
                return;

            if (!_serviceErrorRetry.ShowServiceError(Activity, ChildFragmentManager, ViewModel, Retry))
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

        public override void Cleanup()
        {
            base.Cleanup();

            _serviceErrorRetry.Release();
            _errorView = null;
        }
    }
}
