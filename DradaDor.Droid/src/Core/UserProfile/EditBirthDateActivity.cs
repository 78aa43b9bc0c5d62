/*
 * Lets the user change a birth date through a hosted BirthDateFragment, with the view model
 * holding the date and its validation state. A tap on the fragment's selection button opens its
 * date picker, seeded with the view model's current date text. A chosen date is written to the
 * view model's BirthDate, and the resulting SelectedDateText is sent back to the fragment.
 * Validity and error-message changes are forwarded to the fragment together. Confirm and back run
 * view-model commands without awaiting them, and the screen's parameters are read from the intent
 * by EditBirthDateParameterReader.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.UserProfile;
using DradaDor.Localization;
using System;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Core.UserData;

namespace DradaDor.Droid.Core.UserProfile
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class EditBirthDateActivity : ActivityBaseWithRetry<EditBirthDateViewModel>
    {
        public static string BirthDateExtra = "BirthDateExtra";
        public static string DateFormatExtra = "DateFormatExtra";
        public static string IsMandatoryExtra = "IsMandatoryExtra";
        public static string DoesNeedVerificationExtra = "DoesNeedVerificationExtra";
        protected override int LayoutId => Resource.Layout.activity_edit_birth_date;
        protected override int? LoaderAnimationId => Resource.Id.LoadingOverlayAnimation;
        protected override int? ErrorViewId => Resource.Id.ErrorView;
        private const string BirthDateFragmentTag = "BirthDateFragmentTag";

        private AppCompatImageButton _backButton;
        private AppCompatButton _confirmButton;
        private TextView _titleTextView;
        private BirthDateFragment _birthDateFragment;
        public EditBirthDateActivity()
        {
        }

        protected EditBirthDateActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            // Without a toolbar the back button and title stay null. Setup and event wiring check
            // for that.
            var toolbar = FindViewById<Toolbar>(Resource.Id.Toolbar);
            if (toolbar is not null)
            {
                _backButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.back_button);
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.toolbarText);
            }

            _confirmButton = FindViewById<AppCompatButton>(Resource.Id.confirm_button);
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            if (_titleTextView is not null) _titleTextView.Text = Strings.Modify_Birth_Date;
            if (_confirmButton is not null) _confirmButton.Text = Strings.Confirm;

            // An existing fragment is reused by tag, or a new one is made. CommitAllowingStateLoss
            // lets the replace commit go through even after the activity state has been saved.
            _birthDateFragment = (BirthDateFragment)(SupportFragmentManager.FindFragmentByTag(BirthDateFragmentTag) ?? new BirthDateFragment());

            SupportFragmentManager?.BeginTransaction()
                .Replace(Resource.Id.birth_date_container, _birthDateFragment, BirthDateFragmentTag)
                .CommitAllowingStateLoss();
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_backButton is not null) _backButton.Click += OnClosePressed;
            if (_confirmButton is not null) _confirmButton.Click += OnConfirmButtonPressed;
            // The fragment is created in SetupControls, so it only gets handlers if it already
            // exists when this runs.
            if (_birthDateFragment is not null)
            {
                _birthDateFragment.DateSelectionButtonTapped += OnBirthDateSelectionButtonOnClick;
                _birthDateFragment.BirthDateChanged += OnBirthDateChanged;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            if (_backButton is not null) _backButton.Click -= OnClosePressed;
            if (_confirmButton is not null) _confirmButton.Click -= OnConfirmButtonPressed;
            if (_birthDateFragment is not null)
            {
                _birthDateFragment.DateSelectionButtonTapped -= OnBirthDateSelectionButtonOnClick;
                _birthDateFragment.BirthDateChanged -= OnBirthDateChanged;
            }
        }

        /// <summary>
        /// The text is read straight after BirthDate is set, so the fragment shows the view model's
        /// formatting of the new date. With no view model the selection is dropped.
        /// </summary>
        private void OnBirthDateChanged(object sender, DateTime selectedBirthDate)
        {
            if (ViewModel is not null)
            {
                ViewModel.BirthDate = selectedBirthDate;
                _birthDateFragment?.SetSelectedDateOfBirthText(ViewModel.SelectedDateText);
            }
        }

        /// <summary>
        /// Passes the current formatted date, or null when there is no view model, to the
        /// fragment's picker.
        /// </summary>
        private void OnBirthDateSelectionButtonOnClick(object sender, EventArgs e) => _birthDateFragment?.ShowDatePicker(ViewModel?.SelectedDateText);

        /// <summary>
        /// Both button handlers start the command without awaiting it, and errors go to the view
        /// model's ErrorHandler.
        /// </summary>
        private void OnConfirmButtonPressed(object sender, EventArgs e) => ViewModel?.ConfirmAsyncCommand.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);

        private void OnClosePressed(object sender, EventArgs e) => ViewModel?.BackAsyncCommand.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);
            switch (propertyName)
            {
                case nameof(EditBirthDateViewModel.SelectedDateText):
                    SetSelectedDateOfBirthText();
                    break;
                // Both properties lead to one call because the fragment takes the validity flag
                // and the message together.
                case nameof(EditBirthDateViewModel.IsBirthDateValid):
                case nameof(EditBirthDateViewModel.InvalidMessage):
                    SetInvalidBirthDateError();
                    break;
            }
        }

        private void SetInvalidBirthDateError()
        {
            // With no view model, the fragment keeps whatever error state it already shows.
            if (ViewModel is null) return;
            _birthDateFragment?.SetInvalidBirthDateError(ViewModel.IsBirthDateValid, ViewModel.InvalidMessage);
        }

        /// <summary>
        /// Re-sends the date text on a binding refresh, so the fragment matches the view model
        /// without waiting for a property-change notification.
        /// </summary>
        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            SetSelectedDateOfBirthText();
        }

        private void SetSelectedDateOfBirthText() => _birthDateFragment?.SetSelectedDateOfBirthText(ViewModel?.SelectedDateText);

        protected override IParameterReader GetParameterReaderFor(Intent intent) => new EditBirthDateParameterReader(intent);

        /// <summary>
        /// Unlike the views, the fragment is disposed here as well. All of this runs before the
        /// base cleanup.
        /// </summary>
        protected override void Cleanup()
        {
            _backButton?.Dispose();
            _backButton = null;
            _titleTextView?.Dispose();
            _titleTextView = null;
            _birthDateFragment?.Dispose();
            _birthDateFragment = null;
            _confirmButton.Dispose();
            _confirmButton = null;

            base.Cleanup();
        }
    }
}
