/*
 * Hosts an IdNumberFragment that edits an ID number and its document type, and keeps it in step
 * with an EditIdNumberViewModel in both directions. Text typed in the fragment is written into the
 * view model. View-model property changes are pushed back to the fragment through the Set*
 * helpers, which UpdateBindings also calls together. Tapping the document selector runs a
 * view-model command, and an OK activity result is handed to the view model as a parameter reader.
 * When the view model is mandatory, the confirm button is re-evaluated on each text or
 * document-type change.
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
using DradaDor.Droid.Core.CreateAccount;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Core.UserData;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using DradaDor.Models.Enums;
using DradaDor.Base.ViewModels;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DradaDor.Droid.Core.UserProfile
{
    [Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class EditIdNumberActivity : ActivityBaseWithRetry<EditIdNumberViewModel>
    {
        public static string IdNumberExtra = "IdNumberExtra";
        public static string IsMandatoryExtra = "IsMandatoryExtra";
        public static string DoesNeedVerificationExtra = "DoesNeedVerificationExtra";
        public static string SelectedDocumentTypeExtra = "SelectedDocumentTypeExtra";

        /// <summary>
        /// Tag for the hosted fragment, so SetupControls can find and reuse an instance the
        /// fragment manager already holds instead of adding a second one.
        /// </summary>
        const string IdNumberFragmentTag = "IdNumberFragmentTag";

        AppCompatImageButton _backButton;
        AppCompatButton _confirmButton;
        TextView _titleTextView;

        IdNumberFragment _idNumberFragment;
        RelativeLayout _idNumberRelativeLayout;
        protected override int LayoutId => Resource.Layout.editId_number_activity;
        protected override int? LoaderAnimationId => Resource.Id.toplevel_content_loader;
        protected override int? ErrorViewId => Resource.Id.error_view_retry;

        public EditIdNumberActivity()
        {
        }

        protected EditIdNumberActivity(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.edit_personal_toolbar);

            if (toolbar != null)
            {
                _backButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.discard_button);
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.toolbar_title);
            }

            _idNumberRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.id_number_relative_layout);
            _confirmButton = FindViewById<AppCompatButton>(Resource.Id.confirm_button);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_backButton is not null)
            {
                _backButton.Click += OnClosePressed;
            }

            if (_confirmButton is not null)
            {
                _confirmButton.Click += OnConfirmButtonPressed;
            }

            // _idNumberFragment is only assigned in SetupControls, so the fragment's events are
            // hooked here only if it is non-null when this runs; a null fragment is skipped.
            if (_idNumberFragment is not null)
            {
                _idNumberFragment.DocumentSelectionButtonTapped += OnDocumentSelectionButtonTapped;
                _idNumberFragment.IdNumberTextFieldTextChanged += OnIdNumberTextFieldTextChanged;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_backButton is not null)
            {
                _backButton.Click -= OnClosePressed;
            }

            if (_confirmButton is not null)
            {
                _confirmButton.Click -= OnConfirmButtonPressed;
            }

            if (_idNumberFragment is not null)
            {
                _idNumberFragment.DocumentSelectionButtonTapped -= OnDocumentSelectionButtonTapped;
                _idNumberFragment.IdNumberTextFieldTextChanged -= OnIdNumberTextFieldTextChanged;
            }
        }

        void OnIdNumberTextFieldTextChanged(object sender, TextChangedEventArgs e)
        {
            if (ViewModel is not null)
            {
                // A null event args or Text becomes an empty string, so this handler never sets
                // IdNumber to null.
                ViewModel.IdNumber = e?.Text?.ToString() ?? string.Empty;

                // Because && binds tighter than ||, this reads as (has text and no type chosen) or
                // single-selection mode. IdNumber "123" with type Empty gives alert_border, and
                // any input with HasMultipleSelection false also gives alert_border. Only multiple
                // selection with a type chosen, or with empty text, gives the normal border.
                int resource = ViewModel.IdNumber?.Length > 0 && ViewModel.SelectedIdDocumentType == IdDocumentType.Empty || !ViewModel.HasMultipleSelection
                        ? Resource.Drawable.alert_border
                        : Resource.Drawable.textfield_border_color_style;

                _idNumberFragment?.SetDocumentSelectionButtonBorderColor(resource);
            }

            // This checks only the typed text length, not the document type, so a single space
            // enables the button; null text compares as false and disables it.
            if ((ViewModel?.IsMandatory ?? false) && _confirmButton is not null)
            {
                _confirmButton.Enabled = e?.Text?.ToString().Length > 0;
            }
        }

        /// <summary>
        /// The command task is not awaited; it goes to FireAndForgetSafeAsync together with the
        /// view model's ErrorHandler.
        /// </summary>
        void OnDocumentSelectionButtonTapped(object sender, EventArgs e)
            => ViewModel?.NavigateToIdTypeSelectionListAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);

        void OnConfirmButtonPressed(object sender, EventArgs e)
        {
            // Moving focus to the container takes it off the text field before the keyboard is
            // hidden. CheckValidity then updates the selector background before the confirm
            // command starts.
            _idNumberRelativeLayout?.RequestFocus();
            KeyboardHelper.HideSoftKeyboard(this);
            CheckValidity();
            ViewModel?.ConfirmAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        void OnClosePressed(object sender, EventArgs e)
            => ViewModel?.BackAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Each branch returns, so one notification triggers at most one refresh.
            if (propertyName == nameof(EditIdNumberViewModel.SelectedIdDocumentType))
            {
                SetDocumentTypeButtonText();
                return;
            }
            if (propertyName == nameof(EditIdNumberViewModel.IdNumber))
            {
                SetIdNumberTextView();
                return;
            }

            if (propertyName == nameof(EditIdNumberViewModel.HasMultipleSelection))
            {
                SetStrategy();
                return;
            }

            // IsValid and InvalidMessage both redraw the same error text from the current values
            // of both.
            if (propertyName == nameof(EditIdNumberViewModel.IsValid) ||
                propertyName == nameof(EditIdNumberViewModel.InvalidMessage))
            {
                SetErrorMessage();
            }
        }

        protected override void UpdateBindings()
        {
            // Pushes document type, ID number and page strategy to the fragment at once; the error
            // message is refreshed only by property-change notifications.
            base.UpdateBindings();
            SetDocumentTypeButtonText();
            SetIdNumberTextView();
            SetStrategy();
        }

        void SetErrorMessage()
        {
            _idNumberFragment?.SetErrorMessageText(ViewModel?.IsValid ?? false, ViewModel?.InvalidMessage ?? string.Empty);
        }

        void SetStrategy()
        {
            _idNumberFragment?.SetPageStrategy(ViewModel?.HasMultipleSelection ?? false);
        }

        void SetIdNumberTextView()
        {
            _idNumberFragment?.SetIdNumberEditText(ViewModel?.IdNumber ?? string.Empty);

            // For mandatory entry, confirm needs non-whitespace IdNumber and a document type other
            // than Empty: "123" with Empty stays disabled, and "  " with any type stays disabled.
            if ((ViewModel?.IsMandatory ?? false) && _confirmButton is not null)
            {
                _confirmButton.Enabled = !string.IsNullOrWhiteSpace(ViewModel?.IdNumber)
                    && ViewModel?.SelectedIdDocumentType != IdDocumentType.Empty;
            }
        }

        void SetDocumentTypeButtonText()
        {
            _idNumberFragment?.SetSelectedDocumentType(ViewModel?.SelectedIdDocumentType ?? IdDocumentType.Empty);

            // This is the same rule as in SetIdNumberTextView, so a change to either field
            // re-evaluates the button.
            if ((ViewModel?.IsMandatory ?? false) && _confirmButton is not null)
            {
                _confirmButton.Enabled = !string.IsNullOrWhiteSpace(ViewModel?.IdNumber)
                    && ViewModel?.SelectedIdDocumentType != IdDocumentType.Empty;
            }
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_titleTextView is not null)
            {
                _titleTextView.Text = Strings.Modify_Id_Number;
            }

            // Reuses the fragment already registered under IdNumberFragmentTag, for example after
            // recreation, and builds a new one only when none exists.
            _idNumberFragment = (IdNumberFragment)SupportFragmentManager.FindFragmentByTag(IdNumberFragmentTag) ?? new IdNumberFragment();

            // CommitAllowingStateLoss commits even after the activity state has been saved, in
            // which case the change may not survive a restore.
            SupportFragmentManager
                ?.BeginTransaction()
                .Replace(Resource.Id.edit_id_number_fragment, _idNumberFragment, IdNumberFragmentTag)
                .CommitAllowingStateLoss();

            if (_confirmButton is not null)
            {
                _confirmButton.Text = Strings.Confirm;
            }
        }

        protected override IParameterWriter? GetParameterWriterFor(Type activity, Android.Content.Intent intent)
        {
            // Only IdDocumentTypeSelectionActivity gets its own writer; navigation to any other
            // activity uses the base writer.
            if (activity == typeof(IdDocumentTypeSelectionActivity))
            {
                return new IdDocumentTypeSelectionParameterWriter(intent);
            }

            return base.GetParameterWriterFor(activity, intent);
        }

        protected override IParameterReader GetParameterReaderFor(Android.Content.Intent intent)
        {
            return new EditIdNumberParameterReader(intent);
        }

        /// <summary>
        /// Wraps the result intent delivered to OnActivityResult.
        /// </summary>
        static IParameterReader GetParameterReaderForSelectedDocumentType(Android.Content.Intent data)
        {
            return new IdDocumentTypeSelectionResultParameterReader(data);
        }

        /// <summary>
        /// An OK result is read as a document-type selection whatever the requestCode; a cancelled
        /// one leaves the current type as it is.
        /// </summary>
        protected override void OnActivityResult(int requestCode, global::Android.App.Result resultCode, Android.Content.Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (resultCode != global::Android.App.Result.Ok)
            {
                return;
            }

            IParameterReader parameterReaderForSelectedDocumentType = GetParameterReaderForSelectedDocumentType(data);

            // OnModalResultAsync is not awaited, so CheckValidity below runs on the view model as
            // it stands when the call returns.
            ViewModel?.OnModalResultAsync(parameterReaderForSelectedDocumentType)
                ?.FireAndForgetSafeAsync(ViewModel.ErrorHandler);

            CheckValidity();
        }

        void CheckValidity()
        {
            // With multiple selection, the selector background depends only on whether a type is
            // chosen. Otherwise it needs a non-empty IdNumber and CanContinue. A null ViewModel
            // makes the length test false, which short-circuits before CanContinue is read.
            if (ViewModel?.HasMultipleSelection ?? false)
            {
                _idNumberFragment?.SetIdTypeSelectionBackgroundResource(ViewModel?.SelectedIdDocumentType != IdDocumentType.Empty);
            }
            else
            {
                _idNumberFragment?.SetIdTypeSelectionBackgroundResource(ViewModel?.IdNumber?.Length > 0 && ViewModel.CanContinue);
            }
        }

        protected override void Cleanup()
        {
            // Each view wrapper is disposed and its field cleared before the base class runs its
            // own cleanup.
            _backButton?.Dispose();
            _backButton = null;
            _titleTextView?.Dispose();
            _titleTextView = null;
            _idNumberFragment?.Dispose();
            _idNumberFragment = null;
            _confirmButton?.Dispose();
            _confirmButton = null;
            _idNumberRelativeLayout?.Dispose();
            _idNumberRelativeLayout = null;

            base.Cleanup();
        }
    }
}
