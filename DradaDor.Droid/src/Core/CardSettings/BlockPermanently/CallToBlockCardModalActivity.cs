/*
 * Shows a modal telling the user to contact support to block the card, with a call button labeled
 * from the view model's number. Views are looked up in FindControls and fixed texts and the icon
 * are set in SetupControls. UpdateBindings and OnViewModelPropertyChanged keep the title, call
 * button and optional message in step with CallToBlockCardViewModel. Back and call clicks run the
 * view model's cancel and call commands, and Cleanup disposes each view wrapper it holds.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.CardSettings.BlockPermanently;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DradaDor.Droid.Core.CardSettings.BlockPermanently
{
    [Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class CallToBlockCardModalActivity : ActivityBase<CallToBlockCardViewModel>
    {
        AppCompatImageButton? _backButton;
        Android.Widget.TextView? _titleTextView;
        Android.Widget.TextView? _contactSupportTextView;
        Android.Widget.TextView? _customMessageTextView;
        AppCompatButton? _callButton;
        AppCompatImageView? _imageView;
        
        protected override int LayoutId => Resource.Layout.screen_block_card_call;

        public CallToBlockCardModalActivity()
        {
        }

        public CallToBlockCardModalActivity(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();
            // The back button and title live inside the toolbar, so they are searched there;
            // without the toolbar both stay null and no back click is wired.
            var toolbar = FindViewById<Toolbar>(Resource.Id.block_card_call_back_toolbar);
            if (toolbar != null)
            {
                _backButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.block_card_permanently_back_button);
                _titleTextView = toolbar.FindViewById<Android.Widget.TextView>(Resource.Id.block_card_permanently_page_title);
            }
            _contactSupportTextView = FindViewById<Android.Widget.TextView>(Resource.Id.block_card_call_contact_support_label);
            _callButton = FindViewById<AppCompatButton>(Resource.Id.block_card_call_button);
            _customMessageTextView = FindViewById<Android.Widget.TextView>(Resource.Id.block_card_call_label_message);
            _imageView = FindViewById<AppCompatImageView>(Resource.Id.block_card_call_back_imageView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            // The support text and information icon are fixed, so they are set once here rather
            // than on property changes.
            if (_contactSupportTextView != null)
                _contactSupportTextView.Text = Strings.Contact_Support_To_Block_Card;
            if(_imageView != null)
                _imageView.SetImageResource(Resource.Drawable.ic_information);
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            UpdatePageTitle();
            // Visibility is applied before the text and each depends on a different property, so
            // the label can be visible with whatever text it already has until CustomContactText
            // is non-empty.
            UpdateCustomTextMessageVisibility();
            UpdateCallNumber();
            UpdateCustomTextMessage();
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);
            switch (propertyName)
            {
                case nameof(CallToBlockCardViewModel.PageTitle):
                    UpdatePageTitle();
                    break;
                case nameof(CallToBlockCardViewModel.CallNumber):
                    UpdateCallNumber();
                    break;
                case nameof(CallToBlockCardViewModel.CustomContactText):
                    UpdateCustomTextMessage();
                    break;
                case nameof(CallToBlockCardViewModel.DisplayInfoLabel):
                    UpdateCustomTextMessageVisibility();
                    break;
            }
        }

        void UpdateCustomTextMessage()
        {
            if (_customMessageTextView != null)
            {
                // Empty or null text leaves the previous text in place; showing or hiding the
                // label is handled separately through DisplayInfoLabel.
                if (!string.IsNullOrEmpty(ViewModel?.CustomContactText))
                    _customMessageTextView.Text = ViewModel?.CustomContactText;
            }
        }

        void UpdateCustomTextMessageVisibility()
        {
            if (_customMessageTextView != null)
            {
                // Only an explicit true shows the label; false or a missing view model hides it
                // while keeping its layout space.
                if (ViewModel?.DisplayInfoLabel == true)
                {
                    _customMessageTextView.Visibility = global::Android.Views.ViewStates.Visible;
                }
                else
                {
                    _customMessageTextView.Visibility = global::Android.Views.ViewStates.Invisible;
                }
            }
        }

        void UpdateCallNumber()
        {
            if (_callButton != null)
            {
                // Without a number the button is made invisible but keeps its layout space.
                if (ViewModel?.CallNumber == null)
                {
                    _callButton.Visibility = global::Android.Views.ViewStates.Invisible;
                }
                else
                {
                    _callButton.Visibility = global::Android.Views.ViewStates.Visible;
                    // The number fills the localized Call_To_Block format, so the label reads that
                    // template with the number inserted.
                    _callButton.Text = string.Format(Strings.Call_To_Block, ViewModel?.CallNumber);
                }
            }
        }

        void UpdatePageTitle()
        {
            if (_titleTextView != null)
            {
                _titleTextView.Text = ViewModel?.PageTitle;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            // Handlers attach only to views that were found; a missing view simply gets no click
            // handling.
            if (_backButton != null)
                _backButton.Click += OnBackButtonTouchUpInside;
            if (_callButton != null)
                _callButton.Click += OnCallButtonTouchUpInside;
        }

        protected override void UnsubscribeFromViewEvents()
        {
            if (_backButton != null)
                _backButton.Click -= OnBackButtonTouchUpInside;
            if (_callButton != null)
                _callButton.Click -= OnCallButtonTouchUpInside;
        }

        private void OnBackButtonTouchUpInside(object? sender, EventArgs e)
        {
            // Back runs the view model's cancel command instead of finishing the activity
            // directly, so leaving is handled by the view model; errors go to its error handler.
            ViewModel?.CancelCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void OnCallButtonTouchUpInside(object? sender, EventArgs e)
        {
            // The call command runs fire-and-forget, so the click handler does not wait for the
            // call to start.
            ViewModel?.CallCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override IParameterReader GetParameterReaderFor(Intent? intent)
        {
            // The incoming intent is read as card settings parameters, the same reader type the
            // permanent block screen uses.
            return new CardSettingsParameterReader(intent);
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            // Each wrapper is disposed and nulled, so a repeated Cleanup finds nothing to release.
            if (_backButton != null)
            {
                _backButton.Dispose();
                _backButton = null;
            }
                
            if (_callButton != null)
            {
                _callButton?.Dispose();
                _callButton = null;
            }
            
            if (_imageView != null)
            {
                _imageView.Dispose();
                _imageView = null;
            }

            if (_titleTextView != null)
            {
                _titleTextView.Dispose();
                _titleTextView = null;
            }

            if (_contactSupportTextView != null)
            {
                _contactSupportTextView.Dispose();
                _contactSupportTextView = null;
            }

            if (_customMessageTextView != null)
            {
                _customMessageTextView.Dispose();
                _customMessageTextView = null;
            }
        }
    }
}
