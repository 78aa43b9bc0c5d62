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
        protected const string ServiceErrorFragmentTag = "ServiceErrorFragmentTag";

        private Controls.ServiceErrorFragment _serviceErrorFragment;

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

            if (ViewModel.ServiceErrorKind == ServiceErrorKind.None)
            {
                HideErrorView();
                return;
            }

            KeyboardHelper.HideSoftKeyboard(this);

            if (_serviceErrorFragment == null)
            {
                _serviceErrorFragment = SupportFragmentManager.FindFragmentByTag(ServiceErrorFragmentTag) as Controls.ServiceErrorFragment ?? new Controls.ServiceErrorFragment();

                SupportFragmentManager.BeginTransaction()
                          .Replace(Resource.Id.includeServiceErrorFragment, _serviceErrorFragment, ServiceErrorFragmentTag)
                          .CommitAllowingStateLoss();
            }

            if (ViewModel.ServiceErrorKind != ServiceErrorKind.HighTokenExpired)
            {
                _serviceErrorFragment.Initialize(ErrorKind.Standard, (int)ViewModel.ServiceErrorKind, Retry);
            }
            else
            {
                _serviceErrorFragment.Initialize(ErrorKind.Standard, (int)ViewModel.ServiceErrorKind, RetryWithHighTokenExpired);
            }

            ShowErrorView();
        }

        private void RetryWithHighTokenExpired()
        {
            if (ViewModel == null)
                return;

            ViewModel.RedirectToScaAuthenticationAsync()
                         .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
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

            _serviceErrorFragment?.Dispose();
            _serviceErrorFragment = null;
            _errorView = null;
        }
    }
}
