using System;
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Base;
using DradaDor.Droid.Helpers;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Base
{
    /// <summary>
    /// Wizard step that shows a service-error panel in the view named by ErrorViewId. When
    /// ErrorViewId is null, only the fragment is managed and no view is shown or hidden.
    /// </summary>
    public abstract class WizardStepActivityBaseWithRetry<T> : WizardStepActivityBase<T>
    where T : WizardStepViewModelBase, IViewModelWithRetry
    {
        protected const string ServiceErrorFragmentTag = ServiceErrorRetryPresenter.ServiceErrorFragmentTag;

        private readonly ServiceErrorRetryPresenter _serviceErrorRetry = new ServiceErrorRetryPresenter();

        private View _errorView;

        protected virtual int? ErrorViewId { get; } = null;

        public WizardStepActivityBaseWithRetry() { }
        public WizardStepActivityBaseWithRetry(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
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

        /// <summary>
        /// Only hides the host view; the fragment stays cached in _serviceErrorRetry and is
        /// reused the next time an error appears.
        /// </summary>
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
