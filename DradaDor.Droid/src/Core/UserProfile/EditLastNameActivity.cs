/*
 * Hosts a LastNameFragment for editing a last name and keeps it in step with an
 * EditLastNameViewModel. The fragment is looked up or created in OnStart. Text typed into it
 * resets the view model's indicators and is stored as LastName. View-model property changes go
 * back to the fragment through the Set* helpers, which UpdateBindings also calls together. When
 * IsMandatory is set, confirm is enabled only while the last name holds non-whitespace text, and
 * confirm and cancel run view-model commands without awaiting them.
 */
using System;
using Android.App;
using Android.Text;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.UserProfile;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.UserData;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using DradaDor.Base.ViewModels;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DradaDor.Droid.Core.UserProfile
{
    [Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class EditLastNameActivity : ActivityBaseWithRetry<EditLastNameViewModel>
    {
        public static string LastNameExtra = "LastNameExtra";
        public static string FirstNameExtra = "FirstNameExtra";
        public static string IsMandatoryExtra = "IsMandatoryExtra";
        public static string DoesNeedVerificationExtra = "DoesNeedVerificationExtra";

        TextView _editLastNameTitleTextView;
        LastNameFragment _lastNameFragment;

        AppCompatImageButton _cancelButton;
        AppCompatButton _confirmButton;

        RelativeLayout _editLastNameRelativeLayout;
        /// <summary>
        /// Tag that lets LoadFragment find the fragment the manager already holds instead of adding
        /// another.
        /// </summary>
        const string LastNameTag = "LastNameFragment";

        protected override int LayoutId => Resource.Layout.activity_edit_last_name;
        protected override int? LoaderAnimationId => Resource.Id.toplevel_content_loader;

        public EditLastNameActivity()
        {
        }

        public EditLastNameActivity(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        protected override void OnStart()
        {
            base.OnStart();
            // LoadFragment runs on every start, so _lastNameFragment is looked up again each time
            // the activity becomes visible.
            LoadFragment();
        }

        protected override void FindControls()
        {
            base.FindControls();

            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.edit_last_name_toolbar);

            if (toolbar != null)
            {
                _editLastNameTitleTextView = toolbar.FindViewById<TextView>(2131362112);
                _cancelButton = toolbar.FindViewById<AppCompatImageButton>(2131362108);
            }

            _editLastNameRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.edit_last_name_relative_layout);
            _confirmButton = FindViewById<AppCompatButton>(2131362109);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_editLastNameTitleTextView != null)
            {
                _editLastNameTitleTextView.Text = Strings.Modify_Last_Name;
            }

            if (_confirmButton != null)
            {
                _confirmButton.Text = Strings.Confirm;
            }
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // A FirstName change refreshes the title from LastNameTitle, not the edit text.
            if (propertyName == nameof(EditLastNameViewModel.FirstName))
            {
                SetLastNameTextView();
            }

            else if (propertyName == nameof(EditLastNameViewModel.LastName))
            {
                SetLastNameEditText();
            }
            else if (propertyName == nameof(EditLastNameViewModel.CanContinue))
            {
                SetInvalidMessage();
            }
            else if (propertyName == nameof(EditLastNameViewModel.InvalidMessage))
            {
                SetInvalidMessage();
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            SetLastNameTextView();
            SetLastNameEditText();
            SetInvalidMessage();
        }

        void SetInvalidMessage()
        {
            // With no view model the label is left as it is rather than cleared; otherwise a null
            // InvalidMessage is shown as empty.
            if (ViewModel is null)
            {
                return;
            }

            _lastNameFragment?.SetInvalidMessageLabelTextAndVisibility(ViewModel.InvalidMessage ?? string.Empty);
        }

        void SetLastNameTextView()
        {
            _lastNameFragment?.SetLastNameTitle(ViewModel?.LastNameTitle ?? string.Empty);
        }

        void SetLastNameEditText()
        {
            _lastNameFragment?.SetLastNameEditText(ViewModel?.LastName ?? string.Empty);

            // For mandatory entry, confirm follows the stored name: "Smith" enables it, while "  "
            // or empty disables it.
            if ((ViewModel?.IsMandatory ?? false) && _confirmButton is not null)
            {
                _confirmButton.Enabled = !string.IsNullOrWhiteSpace(ViewModel?.LastName);
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_cancelButton is not null)
            {
                _cancelButton.Click += CancelButtonOnClick;
            }

            if (_confirmButton is not null)
            {
                _confirmButton.Click += ConfirmButtonOnClick;
            }

            // Hooked only if the fragment has been assigned by LoadFragment when this runs;
            // otherwise typing is not forwarded to the view model.
            if (_lastNameFragment is not null)
            {
                _lastNameFragment.LastNameTextChanged += LastNameFragmentOnLastNameTextChanged;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_cancelButton is not null)
            {
                _cancelButton.Click -= CancelButtonOnClick;
            }

            if (_confirmButton is not null)
            {
                _confirmButton.Click -= ConfirmButtonOnClick;
            }

            if (_lastNameFragment is not null)
            {
                _lastNameFragment.LastNameTextChanged -= LastNameFragmentOnLastNameTextChanged;
            }
        }

        void LastNameFragmentOnLastNameTextChanged(object sender, TextChangedEventArgs e)
        {
            // A null event args or Text yields null here, which is stored as an empty LastName.
            string text = e?.Text?.ToString();

            if (ViewModel is not null)
            {
                ViewModel.ResetIndicators();
                ViewModel.LastName = text ?? string.Empty;
            }

            // Uses the raw text rather than the stored LastName; null text counts as whitespace
            // and disables confirm.
            if ((ViewModel?.IsMandatory ?? false) && _confirmButton is not null)
            {
                _confirmButton.Enabled = !string.IsNullOrWhiteSpace(text);
            }
        }

        void ConfirmButtonOnClick(object sender, EventArgs e)
        {
            // Focus moves to the container so the edit text loses it before the keyboard is hidden
            // and the submit command starts.
            _editLastNameRelativeLayout?.RequestFocus();
            KeyboardHelper.HideSoftKeyboard(this);
            ViewModel?.SubmitCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        void CancelButtonOnClick(object sender, EventArgs e)
        {
            ViewModel?.CancelCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        void LoadFragment()
        {
            // Reuses a fragment already registered under LastNameTag and creates a new one only
            // when none exists; the replace re-registers it under the same tag.
            _lastNameFragment = (LastNameFragment)SupportFragmentManager.FindFragmentByTag(LastNameTag) ?? new LastNameFragment();

            SupportFragmentManager
                ?.BeginTransaction()
                .Replace(Resource.Id.edit_last_name_name_view, _lastNameFragment, LastNameTag)
                .CommitAllowingStateLoss();
        }

        protected override IParameterReader GetParameterReaderFor(Android.Content.Intent intent)
        {
            return new Droid.Core.Parameters.EditLastNameParameterReader(intent);
        }

        /// <summary>
        /// Returns an EditLastNameParameterWriter whatever the target activity type, without
        /// falling back to the base class.
        /// </summary>
        protected override IParameterWriter? GetParameterWriterFor(Type activity, Android.Content.Intent intent)
        {
            return new Droid.Core.Parameters.EditLastNameParameterWriter(intent);
        }

        protected override void Cleanup()
        {
            // Base cleanup runs first here. The buttons, title and fragment references are only
            // cleared, while the relative layout is also disposed.
            base.Cleanup();

            _cancelButton = null;
            _confirmButton = null;
            _editLastNameTitleTextView = null;
            _lastNameFragment = null;

            _editLastNameRelativeLayout?.Dispose();
            _editLastNameRelativeLayout = null;
        }
    }
}
