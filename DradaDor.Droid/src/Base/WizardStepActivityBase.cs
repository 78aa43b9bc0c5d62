using System;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Base;
using DradaDor.Localization;

namespace DradaDor.Droid.Base
{
    /// <summary>
    /// One step of a wizard (create account, add card): the step's title, its progress through
    /// the wizard, a continue button enabled while the view model's CanContinue holds, and back
    /// navigation, each run through the view model's commands.
    /// </summary>
    public abstract class WizardStepActivityBase<T> : ActivityBase<T>
    where T : WizardStepViewModelBase
    {
        private AppCompatImageButton _backButton;
        private TextView _titleTextView;
        private ProgressBar _stepsProgressBar;

        protected Button ContinueButton { get; private set; }

        public WizardStepActivityBase() { }
        public WizardStepActivityBase(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            _backButton = FindViewById<AppCompatImageButton>(Resource.Id.wizard_step_back_button);
            _titleTextView = FindViewById<TextView>(Resource.Id.wizard_step_title);
            _stepsProgressBar = FindViewById<ProgressBar>(Resource.Id.wizard_step_progress_bar);
            ContinueButton = FindViewById<Button>(Resource.Id.wizard_step_continue_button);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (ContinueButton != null)
                ContinueButton.Text = Strings.Common_ContinueButton;
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (ContinueButton != null)
                ContinueButton.Click += ContinueButtonOnClick;
            if (_backButton != null)
                _backButton.Click += BackButtonOnClick;
        }

        protected override void UnsubscribeFromViewEvents()
        {
            if (ContinueButton != null)
                ContinueButton.Click -= ContinueButtonOnClick;
            if (_backButton != null)
                _backButton.Click -= BackButtonOnClick;

            base.UnsubscribeFromViewEvents();
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            SetTitle();
            SetStepsProgress();
            SetContinueEnabled();
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(WizardStepViewModelBase.Title):
                    SetTitle();
                    break;
                case nameof(WizardStepViewModelBase.StepsProgress):
                    SetStepsProgress();
                    break;
                case nameof(WizardStepViewModelBase.CanContinue):
                    SetContinueEnabled();
                    break;
            }
        }

        /// <summary>
        /// Runs just before the view model navigates to the next step (e.g. to hide the keyboard).
        /// </summary>
        protected virtual void BeforeNavigatingNext()
        {
        }

        protected void NavigateNext()
        {
            if (ViewModel == null)
                return;

            BeforeNavigatingNext();
            ViewModel.NavigateNextAsyncCommand.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        /// <summary>
        /// The release of Enter on a step's last field continues, as the button does, when the step
        /// can continue; other keys are left unhandled so normal typing reaches the field.
        /// </summary>
        protected void KeyboardOnContinueKeyPressed(object sender, View.KeyEventArgs e)
        {
            if (e.Event?.Action == KeyEventActions.Up && e.KeyCode == Keycode.Enter)
            {
                if (ViewModel?.CanContinue == true)
                    NavigateNext();
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Back goes through the view model, which clears the step's data and navigates back (the
        /// navigation finishes this screen).
        /// </summary>
        public override void OnBackPressed()
        {
            ViewModel?.NavigateBackAsyncCommand.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void ContinueButtonOnClick(object sender, EventArgs e) => NavigateNext();

        private void BackButtonOnClick(object sender, EventArgs e) => OnBackPressed();

        private void SetTitle()
        {
            if (_titleTextView != null)
                _titleTextView.Text = ViewModel?.Title ?? string.Empty;
        }

        private void SetStepsProgress()
        {
            if (_stepsProgressBar == null || ViewModel == null)
                return;

            _stepsProgressBar.Visibility = ViewModel.IsStepsProgressVisible ? ViewStates.Visible : ViewStates.Gone;
            _stepsProgressBar.Progress = ViewModel.StepsProgress;
        }

        private void SetContinueEnabled()
        {
            if (ContinueButton != null)
                ContinueButton.Enabled = ViewModel?.CanContinue ?? false;
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            ContinueButton = null;
            _backButton = null;
            _titleTextView = null;
            _stepsProgressBar = null;
        }
    }
}
