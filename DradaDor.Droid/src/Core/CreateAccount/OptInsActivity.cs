/*
 * Hosts the opt-ins fragment for an account-creation wizard step and shows a continue button once
 * the view model has opt-in cells. SetupControls sets the button's label and hides it, and OnStart
 * attaches the fragment on every start. The button becomes visible when CellViewModels changes to
 * a non-empty list, or when a bindings refresh finds the model not busy and the list non-empty.
 * Only SetupControls hides it.
 */
using Android.App;
using Android.Content.PM;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.CreateAccount;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.OptIns;
using DradaDor.Localization;
using System;
using Android.Views;

namespace DradaDor.Droid.Core.CreateAccount
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class OptInsActivity : WizardStepActivityBase<CreateAccountOptInViewModel>
    {
        /// <summary>
        /// This tag lets LoadFragment find the fragment the manager already holds instead of
        /// creating another one.
        /// </summary>
        private const string OptInsTag = "OptInsFragment";
        private AppCompatButton _continueButton;

        protected override int LayoutId => Resource.Layout.create_account_opt_in;

        protected override int? LoaderAnimationId => Resource.Id.create_account_opt_in_loader_lottieView;

        public OptInsActivity()
        {
        }

        public OptInsActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            _continueButton = FindViewById<AppCompatButton>(Resource.Id.create_account_opt_in_button);
        }

        protected override void OnStart()
        {
            base.OnStart();
            LoadFragment();
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_continueButton != null)
            {
                _continueButton.Text = Strings.Create_Account_OptIn_Create_Your_Account_Button;
                // The button starts hidden and waits for a non-empty cell list.
                _continueButton.Visibility = ViewStates.Gone;
            }
        }

        private void LoadFragment()
        {
            // Reuses the fragment tagged OptInsTag if the manager still has it, re-attaching it.
            // Otherwise a new one is added to the container under that tag, so repeated OnStart
            // calls don't stack duplicates.
            var fragment = SupportFragmentManager.FindFragmentByTag(OptInsTag);

            // The using declaration disposes the transaction wrapper when the method ends, after
            // the commit.
            using var transaction = SupportFragmentManager.BeginTransaction();

            if (fragment == null)
            {
                fragment = new OptInsFragment();
                transaction.Add(Resource.Id.create_account_opt_in_fragment_container, fragment, OptInsTag);
            }
            else
            {
                transaction.Attach(fragment);
            }

            // Lets the commit go through even after the activity's state has been saved, accepting
            // that the change may not be restored.
            transaction.CommitAllowingStateLoss();
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            if (ViewModel == null)
            {
                return;
            }

            if (propertyName == nameof(ViewModel.CellViewModels))
            {
                // On a property change the button is shown whether or not the model is busy.
                if (_continueButton != null
                    && ViewModel.CellViewModels != null
                    && ViewModel.CellViewModels.Count != 0)
                {
                    _continueButton.Visibility = ViewStates.Visible;
                }
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            if (ViewModel == null)
            {
                return;
            }

            // A bindings refresh also requires IsBusy to be false before showing the button.
            if (!ViewModel.IsBusy
                && ViewModel.CellViewModels != null
                && ViewModel.CellViewModels.Count != 0)
            {
                if (_continueButton != null)
                {
                    _continueButton.Visibility = ViewStates.Visible;
                }
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _continueButton = null;
        }
    }
}
