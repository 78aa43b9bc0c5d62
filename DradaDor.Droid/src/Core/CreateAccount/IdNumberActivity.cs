/*
 * Runs one wizard step where the user types an identity document number and chooses a document
 * type. The activity hosts an IdNumberFragment, forwards its text and button events to
 * CreateAccountIdNumberViewModel, and copies view-model property changes back into the fragment's
 * setters. A tap on the type button runs a navigation command, and GetParameterWriterFor supplies
 * parameters only for IdDocumentTypeSelectionActivity. When that screen returns Ok, the result
 * intent is read, handed to the view model, and the type button's background is updated. Before
 * the step moves on, focus goes to the root layout and the keyboard is hidden.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using AndroidX.Fragment.App;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.CreateAccount;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Core.UserData;
using DradaDor.Droid.Helpers;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Core.CreateAccount
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class IdNumberActivity : WizardStepActivityBase<CreateAccountIdNumberViewModel>
    {
        /// <summary>
        /// The tag lets OnStart find a fragment the fragment manager already holds, so none is
        /// created twice.
        /// </summary>
        const string IdNumberTag = "IdNumberTag";
        
        protected override int LayoutId => Resource.Layout.wizardIdNumberLayout;
        
        Android.Widget.RelativeLayout _idNumberRelativeLayout;
        IdNumberFragment _idNumberFragment;
        
        public IdNumberActivity()
        {
        }

        public IdNumberActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
        
        protected override void FindControls()
        {
            base.FindControls();

            _idNumberRelativeLayout = FindViewById<Android.Widget.RelativeLayout>(Resource.Id.wizardIdNumberLayout);
        }
        
        protected override void OnStart()
        {
            base.OnStart();

            // Each OnStart reuses the tagged fragment or makes a new one, then puts it into the
            // idNumberFragment container. CommitAllowingStateLoss commits even after the activity
            // state has been saved, and such a change can be lost on restore.
            _idNumberFragment = (IdNumberFragment)SupportFragmentManager.FindFragmentByTag(IdNumberTag) ??
                                new IdNumberFragment();
            
            SupportFragmentManager?.BeginTransaction()
                                   .Replace(Resource.Id.idNumberFragment, _idNumberFragment, IdNumberTag)
                                   .CommitAllowingStateLoss();
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            // Handlers are attached only when the fragment field is already set; otherwise this
            // method wires nothing.
            if (_idNumberFragment is not null)
            {
                _idNumberFragment.DocumentSelectionButtonTapped += OnDocumentSelectionButtonTapped;
                _idNumberFragment.IdNumberTextFieldTextChanged += OnIdNumberTextFieldTextChanged;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_idNumberFragment is not null)
            {
                _idNumberFragment.DocumentSelectionButtonTapped -= OnDocumentSelectionButtonTapped;
                _idNumberFragment.IdNumberTextFieldTextChanged -= OnIdNumberTextFieldTextChanged;
            }
        }

        void OnIdNumberTextFieldTextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (ViewModel is not null)
            {
                // A null text is stored as an empty string.
                ViewModel.IdNumber = e?.Text?.ToString() ?? string.Empty;
            }

            // Because && binds tighter than ||, the selected border is used when the number is
            // non-empty and CUIL is chosen, or whenever HasMultipleSelection is false. For
            // example, with HasMultipleSelection false, an empty number still gets the selected
            // border.
            if (ViewModel?.IdNumber?.Length > 0 &&
                ViewModel?.SelectedIdDocumentType == IdDocumentType.CUIL ||
                ViewModel?.HasMultipleSelection == false)
            {
                _idNumberFragment?.SetDocumentSelectionButtonBorderColor(Resource.Drawable.idDocumentTypeSelectionButtonSelectedBorderColor);
            }
            else
            {
                _idNumberFragment?.SetDocumentSelectionButtonBorderColor(Resource.Drawable.idDocumentTypeSelectionButtonBorderColor);
            }
        }

        void OnDocumentSelectionButtonTapped(object sender, EventArgs e)
        {
            // If the view model or the command is null, nothing runs.
            ViewModel?
                .NavigateToIdTypeSelectionListAsyncCommand?
                .ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void BeforeNavigatingNext()
        {
            base.BeforeNavigatingNext();

            // Focus moves to the root layout so it leaves the text field before the keyboard is
            // hidden.
            _idNumberRelativeLayout?.RequestFocus();
            KeyboardHelper.HideSoftKeyboard(this);
        }

        protected override IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            // Only IdDocumentTypeSelectionActivity gets a parameter writer; any other target gets
            // null.
            if (activity != typeof(IdDocumentTypeSelectionActivity))
            {
                return null;
            }

            return new IdDocumentTypeSelectionParameterWriter(intent);
        }
        
        static IParameterReader GetParameterReaderForIdDocumentTypeSelection(Intent data) => 
            new IdDocumentTypeSelectionResultParameterReader(data);

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);
            
            // IsValid and InvalidMessage both refresh the same error text.
            switch (propertyName)
            {
                case nameof(ViewModel.SelectedIdDocumentType):
                    SetDocumentTypeButtonText();
                    break;
                
                case nameof(ViewModel.IdNumber):
                    SetIdNumberTextView();
                    break;
                
                case nameof(ViewModel.HasMultipleSelection):
                    SetStrategy();
                    break;
                
                case nameof(ViewModel.IsValid):
                case nameof(ViewModel.InvalidMessage):
                    SetErrorMessage();
                    break;
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            // SetErrorMessage is not called here, so the error text changes only on an IsValid or
            // InvalidMessage change.
            SetDocumentTypeButtonText();
            SetIdNumberTextView();
            SetStrategy();
        }

        void SetErrorMessage()
        {
            // Without a view model, the fragment is told the input is valid and gets an empty
            // message.
            _idNumberFragment?.SetErrorMessageText(ViewModel?.IsValid ?? true, ViewModel?.InvalidMessage ?? string.Empty);
        }
        
        void SetStrategy()
        {
            _idNumberFragment?.SetPageStrategy(ViewModel?.HasMultipleSelection ?? false);
        }

        void SetIdNumberTextView()
        {
            _idNumberFragment?.SetIdNumberEditText(ViewModel?.IdNumber ?? string.Empty);
        }

        void SetDocumentTypeButtonText()
        {
            // CUIL is the fallback type when there is no view model.
            _idNumberFragment?.SetSelectedDocumentType(ViewModel?.SelectedIdDocumentType ?? IdDocumentType.CUIL);
        }

        protected override void OnActivityResult(int requestCode, Android.App.Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Any result other than Ok leaves the view model unchanged. The reader is built for
            // any request code.
            if (resultCode != Android.App.Result.Ok)
            {
                return;
            }
            
            var parameterReader = GetParameterReaderForIdDocumentTypeSelection(data);
            ViewModel?
                .OnModalResultAsync(parameterReader)
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);

            // This runs right after the result handling has been started, without waiting for that
            // task to finish.
            CheckValidity();
        }

        void CheckValidity()
        {
            // With several document types, true is passed when any type other than CUIL is chosen.
            // With a single type, true is passed only when the number is non-empty and CanContinue
            // is true.
            if (ViewModel?.HasMultipleSelection == true)
            {
                _idNumberFragment?.SetIdTypeSelectionBackgroundResource(
                    ViewModel?.SelectedIdDocumentType != IdDocumentType.CUIL);
            }
            else
            {
                _idNumberFragment?.SetIdTypeSelectionBackgroundResource(
                    ViewModel?.IdNumber?.Length > 0 && ViewModel?.CanContinue == true);
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _idNumberRelativeLayout?.Dispose();
            _idNumberRelativeLayout = null;

            _idNumberFragment?.Dispose();
            _idNumberFragment = null;
        }
    }
}
