/*
 * Android portrait screen showing a two-choice prompt whose image, title, body text and button
 * labels all come from the view model. The overrides plug into ActivityBase hooks: controls are
 * looked up and given a starting title, then click handlers are attached. UpdateForMode refreshes
 * every view both from UpdateBindings and whenever Mode changes. The yes, no, close and back
 * actions are forwarded to the view model's async commands without being awaited, with the view
 * model's ErrorHandler passed alongside. Incoming intent extras are read through
 * RateAndFeedbackParameterReader.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.ViewModels;
using DradaDor.Base.Utilities;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;
using DradaDor.Core.Modules.MorePage;
using DradaDor.Droid.Core.MainPage;

namespace DradaDor.Droid.Core.MorePage
{
    [Activity (ScreenOrientation = ScreenOrientation.Portrait)]
    public class RateAndFeedbackActivity : ActivityBase<RateAndFeedbackViewModel>
    {
        private TextView _titleTextView;
        private AppCompatImageButton _closeButton;
        private ImageView _imageView;
        private TextView _textView;
        private AppCompatButton _noButton;
        private AppCompatButton _yesButton;

        /// <summary>
        /// nameof makes each key string equal to the constant's own name, for example
        /// "CloseBehaviorExtra".
        /// </summary>
        public const string CloseBehaviorExtra = nameof(CloseBehaviorExtra);
        public const string FromPopinExtra = nameof(FromPopinExtra);

        protected override int LayoutId => Resource.Layout.activity_rateandfeedback;

        public RateAndFeedbackActivity()
        {
        }

        public RateAndFeedbackActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            _titleTextView = FindViewById<TextView>(Resource.Id.title_textview);
            _closeButton = FindViewById<AppCompatImageButton>(Resource.Id.close_button);
            _imageView = FindViewById<ImageView>(Resource.Id.image_view);
            _textView = FindViewById<TextView>(Resource.Id.text_view);
            _noButton = FindViewById<AppCompatButton>(Resource.Id.no_button);
            _yesButton = FindViewById<AppCompatButton>(Resource.Id.yes_button);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            // Every control is null-checked because FindViewById returns null when the layout has
            // no view with that id.
            if (_titleTextView != null)
            {
                // UpdateForMode overwrites this with ViewModel.Title whenever it runs, so this
                // localized title shows only until then.
                _titleTextView.Text = Strings.RateAndFeedback_Title;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click += OnCloseButtonClicked;
            }

            if (_noButton != null)
            {
                _noButton.Click += OnNoButtonClicked;
            }

            if (_yesButton != null)
            {
                _yesButton.Click += OnYesButtonClicked;
            }
        }

        /// <summary>
        /// Mirrors SubscribeToViewEvents handler for handler, so each += has a matching -= on the
        /// same control.
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click -= OnCloseButtonClicked;
            }

            if (_noButton != null)
            {
                _noButton.Click -= OnNoButtonClicked;
            }

            if (_yesButton != null)
            {
                _yesButton.Click -= OnYesButtonClicked;
            }
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Only a Mode change triggers a refresh. A change to Title, Text or the button texts
            // alone reaches the views only through a later Mode change or UpdateBindings.
            if (propertyName == nameof(RateAndFeedbackViewModel.Mode))
            {
                UpdateForMode();
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            UpdateForMode();
        }

        private void UpdateForMode()
        {
            // Mode Rate picks ic_rateandfeedback, and any other mode value picks the feedback
            // drawable.
            _imageView?.SetImageResource(ViewModel.Mode == RateAndFeedbackMode.Rate ? Resource.Drawable.ic_rateandfeedback : Resource.Drawable.ic_rateandfeedbackfeedback);

            if (_titleTextView != null)
            {
                _titleTextView.Text = ViewModel.Title;
            }

            if (_textView != null)
            {
                _textView.Text = ViewModel.Text;
            }

            if (_noButton != null)
            {
                _noButton.Text = ViewModel.NoButtonText;
            }

            if (_yesButton != null)
            {
                _yesButton.Text = ViewModel.YesButtonText;
            }
        }

        public override void OnBackPressed()
        {
            // Both steps run: the base back handling first, then the view model's close command.
            base.OnBackPressed();

            Close();
        }

        private void OnCloseButtonClicked(object sender, EventArgs e)
        {
            Close();
        }

        private void OnNoButtonClicked(object sender, EventArgs e)
        {
            // The command is started and not awaited, so the click handler returns at once.
            // FireAndForgetSafeAsync also receives the view model's ErrorHandler and this method's
            // name.
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.NoAsyncCommand.ExecuteAsync(), ViewModel.ErrorHandler, default, nameof(OnNoButtonClicked));
        }

        private void OnYesButtonClicked(object sender, EventArgs e)
        {
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.YesAsyncCommand.ExecuteAsync(), ViewModel.ErrorHandler, default, nameof(OnYesButtonClicked));
        }

        private void Close()
        {
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.CloseAsyncCommand.ExecuteAsync(), ViewModel.ErrorHandler, default, nameof(Close));
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _titleTextView = null;
            // Resource id 0 clears the drawable before the reference is dropped.
            _closeButton?.SetImageResource(0);
            _closeButton = null;
            _imageView?.SetImageResource(0);
            _imageView = null;
            _textView = null;
            _noButton = null;
            _yesButton = null;
        }

        protected override IParameterReader GetParameterReaderFor(Android.Content.Intent intent)
        {
            return new RateAndFeedbackParameterReader(intent);
        }
    }
}
