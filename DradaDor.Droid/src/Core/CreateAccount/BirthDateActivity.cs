/*
 * Hosts the birth date step of the account creation wizard by embedding a BirthDateFragment and
 * relaying between it and the step's view model. A tap on the fragment's button opens a date
 * picker seeded with the current text. A picked date goes into the view model, and changes to the
 * view model's formatted text or validity flow back into the fragment.
 */
using Android.App;
using Android.Content.PM;
using DradaDor.Droid.Base;
using DradaDor.Core.Modules.CreateAccount;
using DradaDor.Droid.Core.UserData;
using System;
using AndroidX.Fragment.App;

namespace DradaDor.Droid.Core.CreateAccount
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class BirthDateActivity : WizardStepActivityBase<CreateAccountBirthDateViewModel>
    {
        private const string BirthDateFragmentTag = "BirthDateFragment";
        protected override int LayoutId => Resource.Layout.activity_createAccount_birthDate;

        private BirthDateFragment _birthDateFragment;

        public BirthDateActivity()
        {
        }

        public BirthDateActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        protected override void OnStart()
        {
            base.OnStart();
            // Reusing the fragment already registered under the tag keeps that instance and its
            // state; a new one is created only when none is found. CommitAllowingStateLoss lets
            // the replace run even after the activity state was saved, at the cost that this
            // change may be lost on restore.
            _birthDateFragment = SupportFragmentManager.FindFragmentByTag(BirthDateFragmentTag) as BirthDateFragment ?? new BirthDateFragment();
            SupportFragmentManager?.BeginTransaction()
                .Replace(Resource.Id.birthDate_container, _birthDateFragment, BirthDateFragmentTag)
                .CommitAllowingStateLoss();
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            // Handlers attach only if a fragment exists at this point; otherwise no fragment
            // events reach this activity.
            if (_birthDateFragment != null)
            {
                _birthDateFragment.DateSelectionButtonTapped += OnBirthDateSelectionButtonOnClick;
                _birthDateFragment.BirthDateChanged += OnBirthDateChanged;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            if (_birthDateFragment != null)
            {
                _birthDateFragment.DateSelectionButtonTapped -= OnBirthDateSelectionButtonOnClick;
                _birthDateFragment.BirthDateChanged -= OnBirthDateChanged;
            }
        }

        private void OnBirthDateChanged(object sender, DateTime selectedBirthDate)
        {
            if (ViewModel != null)
            {
                // The date is stored first and the view model's formatted text is read back, so
                // the fragment shows the view model's formatting rather than its own.
                ViewModel.BirthDate = selectedBirthDate;
                _birthDateFragment?.SetSelectedDateOfBirthText(ViewModel.SelectedDateText);
            }
        }

        private void OnBirthDateSelectionButtonOnClick(object sender, EventArgs e)
        {
            // A null ViewModel passes null as the seed text.
            _birthDateFragment?.ShowDatePicker(ViewModel?.SelectedDateText);
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);
            
            switch (propertyName)
            {
                case nameof(ViewModel.SelectedDateText):
                    SetSelectedDateOfBirthText();
                    break;
                // Both properties feed the same error display, so a change to either one redraws
                // it.
                case nameof(ViewModel.IsBirthDateValid):
                case nameof(ViewModel.InvalidMessage):
                    SetInvalidBirthDateError();
                    break;
            }
        }

        private void SetInvalidBirthDateError()
        {
            if (ViewModel == null)
            {
                return;
            }

            // A null validity value counts as valid, so no error is shown.
            _birthDateFragment?.SetInvalidBirthDateError(ViewModel?.IsBirthDateValid ?? true,
                ViewModel?.InvalidMessage);
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            SetSelectedDateOfBirthText();

        }

        private void SetSelectedDateOfBirthText()
        {
            _birthDateFragment?.SetSelectedDateOfBirthText(ViewModel?.SelectedDateText);
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            _birthDateFragment?.Dispose();
            _birthDateFragment = null;
        }
    }
}
