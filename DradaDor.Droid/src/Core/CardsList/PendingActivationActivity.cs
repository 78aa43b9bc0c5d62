/*
 * Portrait screen telling the user that a card activation is still in progress. Its texts are
 * fixed localized strings set once at setup, not view model data. The toolbar close button runs
 * the view model's cancel command and the main button runs its navigate-to-card-settings command;
 * both run without being awaited, and errors go to the view model's error handler. Incoming and
 * outgoing intent parameters are read and written as card settings parameters, and cleanup
 * disposes every held view and clears its field.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using DradaDor.Base.ViewModels;
using DradaDor.Droid.Base;
using AndroidX.AppCompat.Widget;
using Android.Widget;
using Android.Views;
using DradaDor.Core.Modules.CardsList;
using DradaDor.Droid.Core.Parameters;
using Android.Content;
using DradaDor.Base.Utilities;

namespace DradaDor.Droid.Core.CardsList
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class PendingActivationActivity : ActivityBase<PendingActivationViewModel>
    {
        private AppCompatImageButton? _closeButton;
        private TextView? _titleTextView;

        private AppCompatButton? _cardSettingsButton;
        private TextView? _mainInformationTextView;
        private TextView? _descriptionTextView;

        protected override int LayoutId => Resource.Layout.activity_pendingactivation;

        public PendingActivationActivity() : base()
        { }

        /// <summary>
        /// Constructor used by the Android runtime when it wraps an existing Java activity object.
        /// </summary>
        public PendingActivationActivity(System.IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        { }

        /// <summary>
        /// The close button and title are searched only inside the toolbar, so they stay null if
        /// the layout has no toolbar; every later use checks for null.
        /// </summary>
        protected override void FindControls()
        {
            base.FindControls();

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.ActivityPendingActivation_Toolbar);
            if (toolbar != null)
            {
                _closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.PendingActivation_Toolbar_Close_Button);
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.PendingActivation_Toolbar_Title_TextView);
            }
            _cardSettingsButton = FindViewById<AppCompatButton>(Resource.Id.ActivityPendingActivation_Button);
            _mainInformationTextView = FindViewById<TextView>(Resource.Id.ActivityPendingActivation_Title_TextView);
            _descriptionTextView = FindViewById<TextView>(Resource.Id.ActivityPendingActivation_Description_TextView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_titleTextView != null)
            {
                _titleTextView.Text = DradaDor.Localization.Strings.Pending_Activation_Title;
            }

            if (_mainInformationTextView != null)
            {
                _mainInformationTextView.Text = DradaDor.Localization.Strings.Activation_In_Progress;
            }

            if (_descriptionTextView != null)
            {
                _descriptionTextView.Text = DradaDor.Localization.Strings.Activation_In_Progress_Message;
            }

            if (_cardSettingsButton != null)
            {
                _cardSettingsButton.Text = DradaDor.Localization.Strings.Card_Settings_Title;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click += OnCloseButtonClicked;
            }

            if (_cardSettingsButton != null)
            {
                _cardSettingsButton.Click += OnCardSettingsButtonClicked;
            }
        }

        /// <summary>
        /// Removes exactly the handlers added in SubscribeToViewEvents, with the same null checks,
        /// so a missing button is skipped in both places.
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click -= OnCloseButtonClicked;
            }

            if (_cardSettingsButton != null)
            {
                _cardSettingsButton.Click -= OnCardSettingsButtonClicked;
            }
        }

        private void OnCloseButtonClicked(object? sender, System.EventArgs e)
        {
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.CancelAsyncCommand.ExecuteAsync(), 
                (ViewModel as DradaDor.Base.ViewModels.ViewModelBase)?.ErrorHandler);
        }

        private void OnCardSettingsButtonClicked(object? sender, System.EventArgs e)
        {
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.NavigateToCardSettingsAsyncCommand.ExecuteAsync(), 
                (ViewModel as DradaDor.Base.ViewModels.ViewModelBase)?.ErrorHandler);
        }

        /// <summary>
        /// Reads the extras of the intent that started this activity as card settings parameters.
        /// </summary>
        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            return new CardSettingsParameterReader(intent);
        }

        /// <summary>
        /// The target activity type is ignored: any screen opened from here gets card settings
        /// parameters written into its intent.
        /// </summary>
        protected override IParameterWriter GetParameterWriterFor(System.Type activity, Intent intent)
        {
            return new CardSettingsParameterWriter(intent);
        }

        /// <summary>
        /// Views are disposed after the base cleanup has run. Each field is then set to null, so a
        /// repeated cleanup skips it.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _titleTextView?.Dispose();
            _titleTextView = null;

            _closeButton?.Dispose();
            _closeButton = null;

            _mainInformationTextView?.Dispose();
            _mainInformationTextView = null;

            _descriptionTextView?.Dispose();
            _descriptionTextView = null;

            _cardSettingsButton?.Dispose();
            _cardSettingsButton = null;
        }
    }
}
