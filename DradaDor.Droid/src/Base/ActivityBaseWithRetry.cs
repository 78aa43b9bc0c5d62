using System;
using Android.Views;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Droid.Helpers;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Base
{
    /// <summary>
    /// Screen whose view model reports service errors: while ServiceErrorKind is set, the error
    /// view shows the service error fragment, whose button retries (or, for an expired high token,
    /// goes to SCA authentication), as WizardStepActivityBaseWithRetry does for wizard steps.
    /// </summary>
    public abstract class ActivityBaseWithRetry<T> : ActivityBase<T>
    where T : class, IViewModelBase, IViewModelWithRetry
    {
        protected const string ServiceErrorFragmentTag = ServiceErrorRetryPresenter.ServiceErrorFragmentTag;

        private readonly ServiceErrorRetryPresenter _serviceErrorRetry = new ServiceErrorRetryPresenter();

        private View _errorView;

        protected virtual int? ErrorViewId { get; } = null;

        public ActivityBaseWithRetry() { }
        public ActivityBaseWithRetry(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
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
