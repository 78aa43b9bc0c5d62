using System;
using Android.App;
using AndroidX.Fragment.App;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Helpers;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Base
{
    /// <summary>
    /// The retry code of WizardStepActivityBaseWithRetry, for the other screens with retry
    /// (ActivityBaseWithRetry, ListActivityWithRetryBase, ListFragmentWithRetryBase): while the
    /// view model reports a service error, the service error fragment is shown in the
    /// includeServiceErrorFragment container and its button retries.
    /// </summary>
    public sealed class ServiceErrorRetryPresenter
    {
        public const string ServiceErrorFragmentTag = "ServiceErrorFragmentTag";

        private ServiceErrorFragment _serviceErrorFragment;

        /// <summary>
        /// Shows the error of the view model and returns true, or returns false when it has none
        /// (the caller then hides its error view).
        /// </summary>
        public bool ShowServiceError<T>(Activity activity, FragmentManager fragmentManager, T viewModel, Action retry)
            where T : IViewModelBase, IViewModelWithRetry
        {
            if (viewModel.ServiceErrorKind == ServiceErrorKind.None)
                return false;

            // The keyboard is dismissed so it does not cover the error panel or its retry button.
            if (activity != null)
                KeyboardHelper.HideSoftKeyboard(activity);

            // The fragment is added once and cached. Later errors only re-initialise it, without
            // another transaction.
            if (_serviceErrorFragment == null)
            {
                _serviceErrorFragment = fragmentManager.FindFragmentByTag(ServiceErrorFragmentTag) as ServiceErrorFragment ?? new ServiceErrorFragment();

                fragmentManager.BeginTransaction()
                          .Replace(Resource.Id.includeServiceErrorFragment, _serviceErrorFragment, ServiceErrorFragmentTag)
                          .CommitAllowingStateLoss();
            }

            // An expired high token goes to SCA authentication, every other kind retries.
            if (viewModel.ServiceErrorKind != ServiceErrorKind.HighTokenExpired)
            {
                _serviceErrorFragment.Initialize(ErrorKind.Standard, (int)viewModel.ServiceErrorKind, retry);
            }
            else
            {
                _serviceErrorFragment.Initialize(ErrorKind.Standard, (int)viewModel.ServiceErrorKind,
                    () => viewModel.RedirectToScaAuthenticationAsync().FireAndForgetSafeAsync(viewModel.ErrorHandler));
            }

            return true;
        }

        /// <summary>
        /// The cached fragment is disposed and cleared so a later error looks it up again instead
        /// of using a released object.
        /// </summary>
        public void Release()
        {
            _serviceErrorFragment?.Dispose();
            _serviceErrorFragment = null;
        }
    }
}
