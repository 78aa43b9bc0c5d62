/*
 * Shows or hides a shared error fragment according to the component view model's ServiceErrorKind.
 * Whenever bindings refresh or that property changes, SetErrorView does one of two things. It
 * either removes the tagged ServiceErrorFragment and collapses the host view, or it places the
 * fragment (reused when found) in the host container, wires its retry action and shows the
 * container. For HighTokenExpired the retry action starts SCA authentication; for every other kind
 * it runs the retry command. Both run fire-and-forget with the view model's error handler.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.Fragment.App;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels.ComponentViewModels;
using DradaDor.Core.Modules.Base.ViewModelComponents;
using DradaDor.Droid.Controls;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Base.ComponentFragments
{
    public class ServiceErrorComponentFragment : ComponentFragmentBase<ServiceErrorComponentViewModel>
    {
        /// <summary>
        /// The same tag is used to find an existing error fragment for reuse, to place it, and to
        /// remove it on hide.
        /// </summary>
        private const string ServiceErrorFragmentTag = "ServiceErrorFragmentTag";

        /// <summary>
        /// Every transaction goes through this manager, so it must own the serviceErrorFragment
        /// container.
        /// </summary>
        private readonly FragmentManager _supportFragmentManager;

        private View _errorView;

        /// <summary>
        /// Copied onto the error fragment each time it is shown. Cleanup resets it to true.
        /// </summary>
        public bool ErrorViewHasImage { get; set; } = true;

        public ServiceErrorComponentFragment(FragmentManager supportFragmentManager)
        {
            _supportFragmentManager = supportFragmentManager;
        }

        public override void FindControls(View view)
        {
            base.FindControls(view);
            _errorView = view.FindViewById<View>(Resource.Id.serviceErrorFragment);
        }

        protected override void OnComponentViewModelPropertyChanged(string propertyName)
        {
            base.OnComponentViewModelPropertyChanged(propertyName);

            if (propertyName == nameof(ComponentViewModel.ServiceErrorKind))
            {
                SetErrorView();
            }
        }

        public override void UpdateBindings()
        {
            base.UpdateBindings();
            // Re-evaluates the error view on every binding refresh, not only on property changes,
            // so a restored view matches the current error kind.
            SetErrorView();
        }

        private void SetErrorView()
        {
            // None is checked before the null view check, so hiding still removes a fragment even
            // when the container view was not found.
            if (ComponentViewModel.ServiceErrorKind == ServiceErrorKind.None)
            {
                HideErrorView();
                return;
            }

            if (_errorView is null)
                return;
            // Reuses the fragment registered under the tag, or creates one. The cast throws if
            // another fragment type holds the tag.
            var errorFragment =
                (ServiceErrorFragment) _supportFragmentManager.FindFragmentByTag(ServiceErrorFragmentTag) ??
                new ServiceErrorFragment();
            errorFragment.HasImage = ErrorViewHasImage;

            // CommitAllowingStateLoss lets the transaction run even after the activity state was
            // saved, at the cost of losing it on restore. The commit is asynchronous, so
            // Initialize below is called before the transaction executes.
            _supportFragmentManager.BeginTransaction()
                .Replace(Resource.Id.serviceErrorFragment, errorFragment, ServiceErrorFragmentTag)
                .CommitAllowingStateLoss();

            // The error kind reaches the fragment only as its integer value.
            if (ComponentViewModel.ServiceErrorKind != ServiceErrorKind.HighTokenExpired)
            {
                errorFragment.Initialize(ErrorKind.Action, (int) ComponentViewModel.ServiceErrorKind, Retry);
            }
            else
            {
                // Treat the HighTokenExpired error with different method
                errorFragment.Initialize(ErrorKind.Action, (int) ComponentViewModel.ServiceErrorKind,
                    RetryWithHighTokenExpired);
            }

            _errorView.Visibility = ViewStates.Visible;
        }

        private void RetryWithHighTokenExpired()
        {
            // Exceptions from the fire-and-forget task go to the view model's error handler
            // instead of being lost.
            ComponentViewModel?.RedirectToScaAuthenticationAsync().FireAndForgetSafeAsync(ComponentViewModel.ErrorHandler);
        }

        private void Retry()
        {
            ComponentViewModel?.RetryAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ComponentViewModel.ErrorHandler);
        }

        private void HideErrorView()
        {
            // The found fragment's managed wrapper is left alive, as the queued remove still uses
            // it.
            var errorFragment =
                (ServiceErrorFragment) _supportFragmentManager.FindFragmentByTag(ServiceErrorFragmentTag);
            if (errorFragment != null)
                _supportFragmentManager.BeginTransaction().Remove(errorFragment).CommitAllowingStateLoss();

            // Gone rather than Invisible, so the empty container takes no layout space.
            if (_errorView != null)
                _errorView.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Restores the default so a reused instance shows the image again unless the next owner
        /// turns it off.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            ErrorViewHasImage = true;
        }
    }
}
