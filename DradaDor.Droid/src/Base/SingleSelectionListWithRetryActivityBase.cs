/*
 * Adds a service error panel to the single-selection list screen, driven by the view model's
 * ServiceErrorKind. UpdateBindings and changes to that property both call SetErrorView, which
 * either removes the error fragment and hides its container, or shows a ServiceErrorFragment wired
 * to a retry action. Token-expiry errors get a callback that starts re-authentication instead of a
 * retry.
 */
using System;
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Droid.Controls;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Base
{
    public abstract class SingleSelectionListWithRetryActivityBase<TList, TCell> : SingleSelectionListActivityBase<TList, TCell>
    where TList : SingleSelectionListWithRetryViewModelBase<TCell>
    where TCell : class, ISimpleSelectableCellViewModel
    {
        private const string ServiceErrorFragmentTag = "ServiceErrorFragmentTag";

        private View _errorView;

        /// <summary>
        /// Uses a layout variant that also holds the loader animation and the error fragment
        /// container.
        /// </summary>
        protected override int LayoutId => Resource.Layout.SelectionListWithLoader;
        protected override int? LoaderAnimationId => Resource.Id.viewModelStateLoaderAnimation;

        public SingleSelectionListWithRetryActivityBase() { }
        public SingleSelectionListWithRetryActivityBase(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            _errorView = FindViewById<View>(Resource.Id.includeServiceErrorFragment);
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
            // The fragment is looked up by tag, so one added by an earlier SetErrorView call is
            // the one removed.
            var currentServiceError = (ServiceErrorFragment)SupportFragmentManager.FindFragmentByTag(ServiceErrorFragmentTag);
                if (currentServiceError != null)
                    SupportFragmentManager.BeginTransaction()
                    .Remove(currentServiceError)
                    .CommitAllowingStateLoss();

            if (_errorView != null)
                _errorView.Visibility = ViewStates.Gone;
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

            // Reuses the fragment already registered under the tag, else creates one; Replace puts
            // it in the container under that tag so later lookups find it. CommitAllowingStateLoss
            // lets this run after state has been saved, at the cost of the change being lost if
            // the activity is restored.
            var fragment = (ServiceErrorFragment)SupportFragmentManager.FindFragmentByTag(ServiceErrorFragmentTag) ?? new ServiceErrorFragment();
            SupportFragmentManager.BeginTransaction()
                .Replace(Resource.Id.includeServiceErrorFragment, fragment, ServiceErrorFragmentTag)
                .CommitAllowingStateLoss();

            // Initialize runs on the fragment object whether or not the scheduled commit has
            // executed yet; HighTokenExpired gets the re-authentication callback, every other kind
            // the retry command.
            if (ViewModel?.ServiceErrorKind != ServiceErrorKind.HighTokenExpired)
                fragment.Initialize(ErrorKind.Standard, (int)ViewModel?.ServiceErrorKind, Retry);
            else
                fragment.Initialize(ErrorKind.Standard, (int)ViewModel?.ServiceErrorKind, RetryWithHighTokenExpired);

            if (_errorView != null)
                _errorView.Visibility = ViewStates.Visible;
        }

        private void RetryWithHighTokenExpired()
        {
            if (ViewModel == null)
                return;

            ViewModel.RedirectToScaAuthenticationAsync()
                         .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        /// <summary>
        /// Null-conditional calls make this a no-op when the view model or its retry command is
        /// missing.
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

            // Only the reference is dropped; unlike the base class's views this one is not
            // disposed.
            _errorView = null;
        }
    }
}
