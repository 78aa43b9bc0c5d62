/*
 * Gives wizard steps a service error panel driven by ServiceErrorKind, refreshed by UpdateBindings
 * and by changes to that property. The error fragment is found or created once, kept in a field,
 * and re-initialised for each new error kind, while a container view chosen by the subclass is
 * shown or hidden around it. Token-expiry errors get a re-authentication callback instead of
 * retry.
 */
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
    public abstract class WizardStepActivityBaseWithRetry<T> : WizardStepActivityBase<T>
    where T : WizardStepViewModelBase, IViewModelWithRetry
    {
        protected const string ServiceErrorFragmentTag = "ServiceErrorFragmentTag";

        private Controls.ServiceErrorFragment _serviceErrorFragment;

        private View _errorView;

        /// <summary>
        /// Null by default, in which case no container is looked up and HideErrorView and
        /// ShowErrorView change nothing.
        /// </summary>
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

            // The transaction runs only while the field is empty, so later errors reuse the same
            // instance without another Replace until Cleanup clears it.
            if (_serviceErrorFragment == null)
            {
                // The fragment always goes into includeServiceErrorFragment; ErrorViewId only
                // picks the view whose visibility is toggled.
                _serviceErrorFragment = SupportFragmentManager.FindFragmentByTag(ServiceErrorFragmentTag) as Controls.ServiceErrorFragment ?? new Controls.ServiceErrorFragment();

                SupportFragmentManager.BeginTransaction()
                          .Replace(Resource.Id.includeServiceErrorFragment, _serviceErrorFragment, ServiceErrorFragmentTag)
                          .CommitAllowingStateLoss();
            }

            // Re-initialised on every call, so a switch from one error kind to another updates the
            // existing fragment's kind and callback.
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

        /// <summary>
        /// Overridable; does nothing if the view model or its retry command is null.
        /// </summary>
        protected virtual void Retry()
        {
            ViewModel?.RetryAsyncCommand?
                     .ExecuteAsync()
                     .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            // Disposes the fragment's native wrapper and clears both references; a later
            // SetErrorView would look the fragment up by tag again.
            _serviceErrorFragment?.Dispose();
            _serviceErrorFragment = null;
            _errorView = null;
        }
    }
}
