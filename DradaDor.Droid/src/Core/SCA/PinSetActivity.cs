/*
 * Runs the PIN setup screen for a PinSetViewModel. The view model drives the screen through
 * property changes. A 4-column grid shows the bullet progress and a 3-column grid shows the digit
 * keypad. When the view model raises property changes, this activity pushes new lists into the two
 * adapters and refreshes the title, messages and back button. A full-page error hides the keypad
 * layout and shows an ActionFragment panel whose buttons run the view model's error commands.
 * SetupControls creates the adapters and the fragment, and every later use null-checks them.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.SCA;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;
using System;
using DradaDor.Base.Utilities;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DradaDor.Droid.Core.SCA
{
    /// <summary>
    /// The screen is locked to portrait, so the grid column counts below only have to fit one
    /// orientation.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class PinSetActivity : ActivityBase<PinSetViewModel>
    {
        /// <summary>
        /// The same tag is used for every error panel, so each Replace puts the new panel in place
        /// of the old one.
        /// </summary>
        private const string BiometricsPinErrorActionFragmentTag = "BiometricsPinErrorActionFragmentTag";

        private TextView _titleTextView;
        private TextView _enterAndConfirmTextView;
        private TextView _errorMismatchMessageTextView;

        private RecyclerView _bulletsRecyclerView;
        private RecyclerView _digitsRecyclerView;

        private AppCompatImageButton _closeButton;

        private BulletsAdapter _bulletsAdapter;
        private DigitsAdapter _digitsAdapter;

        private FrameLayout _actionFrameLayout;
        private LinearLayout _mainLinearLayout;
        private ActionFragment _errorActionFragment;

        /// <summary>
        /// Three columns lay out the digit cells as keypad rows of three.
        /// </summary>
        private const int DigitsNumberOfColumns = 3;
        /// <summary>
        /// Four bullets fit on one row.
        /// </summary>
        private const int BulletsNumberOfColumns = 4;

        protected override int LayoutId => Resource.Layout.activity_pin;
        protected override int? LoaderAnimationId => Resource.Id.lottieLoader;

        public PinSetActivity()
        {
        }

        /// <summary>
        /// Used by the Android runtime when it wraps an existing Java activity.
        /// </summary>
        public PinSetActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            // The title and close button sit inside the toolbar; if there is no toolbar, both stay
            // null and the title-bar setup does nothing.
            if (FindViewById<Toolbar>(Resource.Id.toolbar) is Toolbar toolbar)
            {
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.titleTextView);
                _closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.closeButton);
            }

            _enterAndConfirmTextView = FindViewById<TextView>(Resource.Id.enterAndConfirmTextView);
            _errorMismatchMessageTextView = FindViewById<TextView>(Resource.Id.errorMismatchMessageTextView);

            _bulletsRecyclerView = FindViewById<RecyclerView>(Resource.Id.bulletRecyclerView);
            _digitsRecyclerView = FindViewById<RecyclerView>(Resource.Id.digitsRecyclerView);
            _actionFrameLayout = FindViewById<FrameLayout>(Resource.Id.actionFrameLayout);
            _mainLinearLayout = FindViewById<LinearLayout>(Resource.Id.mainLinearLayout);
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent) =>
            new BiometricsParameterReader(intent);

        /// <summary>
        /// The block-the-app screen gets its own parameter writer and a notification's details the
        /// base one; every other target gets the biometrics writer.
        /// </summary>
        protected override IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            if (activity == typeof(BiometricsBlockTheAppActivity))
            {
                return new ScaBlockAppParameterWriter(intent);
            }

            // A notification's details open over the PIN screen the start reached first.
            if (activity == typeof(Notifications.NotificationList.NotificationDetailsActivity))
            {
                return base.GetParameterWriterFor(activity, intent);
            }

            return new BiometricsParameterWriter(intent);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            SetupTitleBar();

            // An adapter is only created when its RecyclerView exists; otherwise it stays null and
            // the SetBullets and SetDigits calls are skipped.
            if (_bulletsRecyclerView != null)
            {
                var layoutManager = new GridLayoutManager(this, BulletsNumberOfColumns);
                _bulletsRecyclerView.SetLayoutManager(layoutManager);
                // Over-scroll effects are turned off because these grids are not meant to scroll.
                _bulletsRecyclerView.OverScrollMode = OverScrollMode.Never;
                _bulletsAdapter = new BulletsAdapter();
                _bulletsRecyclerView.SetAdapter(_bulletsAdapter);
            }

            if (_digitsRecyclerView != null)
            {
                var layoutManager = new GridLayoutManager(this, DigitsNumberOfColumns);
                _digitsRecyclerView.SetLayoutManager(layoutManager);
                _digitsRecyclerView.OverScrollMode = OverScrollMode.Never;
                _digitsAdapter = new DigitsAdapter();
                _digitsRecyclerView.SetAdapter(_digitsAdapter);
            }

            if (_actionFrameLayout != null)
            {
                // The error panel starts hidden and is only shown by a full-page error.
                _actionFrameLayout.Visibility = ViewStates.Gone;
            }

            // One fragment is created and reused for every error, and the button subscriptions
            // below are attached to that instance.
            if (_errorActionFragment == null)
            {
                _errorActionFragment = new ActionFragment();
            }
        }

        private void SetupTitleBar()
        {
            SetupTitleText();
            SetupBackText();
        }

        private void SetupTitleText()
        {
            if (_titleTextView != null)
            {
                _titleTextView.Text = ViewModel?.TitleText;
            }
        }

        private void SetupBackText()
        {
            if (_closeButton != null)
            {
                // The view model's BackText picks the icon. If it equals the localized Close or
                // Cancel string, the button shows a cross; any other text, or no view model, shows
                // the back arrow.
                _closeButton.SetImageResource(ViewModel?.BackText == Strings.Common_Button_Close ||
                                              ViewModel?.BackText == Strings.Common_Button_Cancel
                    ? Resource.Drawable.icon_view_close_white
                    : Resource.Drawable.icon_navbar_back);

                // Because the null-coalescing operator binds tighter than the conditional one, a
                // missing view model counts as not hidden and the button stays visible.
                _closeButton.Visibility = ViewModel?.HideBackButton ?? false ? ViewStates.Gone : ViewStates.Visible;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click += CloseButtonOnClick;
            }

            if (_errorActionFragment != null)
            {
                _errorActionFragment.OnMainButtonClicked += ActionFragmentOnOnMainButtonClicked;
                _errorActionFragment.OnSecondaryButtonClicked += ActionFragmentOnOnSecondaryButtonClicked;
            }

            if (_digitsRecyclerView != null)
            {
                // The view model is told the screen is shown once the keypad grid is attached to a
                // window, not when the activity is created.
                _digitsRecyclerView.ViewAttachedToWindow += DigitsRecyclerViewOnViewAttachedToWindow;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click -= CloseButtonOnClick;
            }

            if (_errorActionFragment != null)
            {
                _errorActionFragment.OnMainButtonClicked -= ActionFragmentOnOnMainButtonClicked;
                _errorActionFragment.OnSecondaryButtonClicked -= ActionFragmentOnOnSecondaryButtonClicked;
            }

            if (_digitsRecyclerView != null)
            {
                _digitsRecyclerView.ViewAttachedToWindow -= DigitsRecyclerViewOnViewAttachedToWindow;
            }
        }

        private void DigitsRecyclerViewOnViewAttachedToWindow(object sender, View.ViewAttachedToWindowEventArgs e)
        {
            // The command is started without being awaited; any failure goes to the view model's
            // error handler.
            ViewModel?.ViewShownAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Each changed view model property is mapped to the single piece of UI it affects;
            // other properties are ignored here.
            switch (propertyName)
            {
                case nameof(PinSetViewModel.TitleText):
                    SetupTitleText();
                    break;
                case nameof(PinSetViewModel.BackText):
                    SetupBackText();
                    break;
                case nameof(PinSetViewModel.CellViewModels):
                    // The whole list is replaced, and the adapter rebinds every cell.
                    _digitsAdapter?.SetDigits(ViewModel?.CellViewModels);
                    break;
                case nameof(PinSetViewModel.BulletCellViewModels):
                    _bulletsAdapter?.SetBullets(ViewModel?.BulletCellViewModels);
                    break;
                case nameof(PinSetViewModel.EnterAndConfirmMessage):
                    SetEnterAndConfirmMessage();
                    break;
                // Both properties lead to one refresh, because whether the message is shown
                // depends on IsValid and ErrorMessage together.
                case nameof(PinSetViewModel.IsValid):
                case nameof(PinSetViewModel.ErrorMessage):
                    SetErrorMessage();
                    break;
                case nameof(PinSetViewModel.ScaErrorDisplayMessageType):
                    DisplayErrorMessage();
                    break;
            }
        }

        /// <summary>
        /// A full-page error swaps the keypad for the full-screen action panel, and NoError swaps it
        /// back and restarts the view model.
        /// </summary>
        private void DisplayErrorMessage()
        {
            // A full-page error with no error data changes nothing on screen.
            if (ViewModel?.ScaErrorDisplayMessageType is ScaErrorDisplayMessageType.DinoFullPage or ScaErrorDisplayMessageType.TimeoutFullPage &&
                ViewModel?.ErrorData is not null)
            {
                // The panel is shown and the keypad hidden before the fragment is checked, so a
                // missing fragment leaves an empty panel on screen.
                if (_actionFrameLayout is not null)
                {
                    _actionFrameLayout.Visibility = ViewStates.Visible;
                }

                if (_mainLinearLayout is not null)
                {
                    _mainLinearLayout.Visibility = ViewStates.Gone;
                }

                if (_errorActionFragment is null)
                {
                    return;
                }

                // The fragment is refilled from ErrorData every time, so a second error shows its
                // own title, message and button texts in the reused instance.
                _errorActionFragment.Init(
                    Resource.Drawable.icon_modular_check_circle,
                    ViewModel.ErrorData.Title,
                    ViewModel.ErrorData.Message,
                    ViewModel.ErrorData.PrimaryButtonText,
                    ViewModel.ErrorData.SecondaryButtonText,
                    orientation: Orientation.Vertical);

                // Committing with state loss lets the panel appear even after the activity has
                // saved its state; such a transaction may then be lost if the activity is
                // restored.
                SupportFragmentManager?.BeginTransaction()
                    .Replace(
                        viewId: Resource.Id.actionFrameLayout,
                        fragment: _errorActionFragment,
                        tag: BiometricsPinErrorActionFragmentTag)
                    .CommitAllowingStateLoss();
            }
            else if (ViewModel?.ScaErrorDisplayMessageType == ScaErrorDisplayMessageType.NoError)
            {
                if (_mainLinearLayout is not null)
                {
                    _mainLinearLayout.Visibility = ViewStates.Visible;
                }
                if (_actionFrameLayout is not null)
                {
                    _actionFrameLayout.Visibility = ViewStates.Gone;
                }
                // StartAsync is not awaited, so SetupTitleBar uses whatever titles are set at this
                // moment; later changes arrive through property changes. Display types other than
                // full-page and NoError reach neither branch and leave the layout as it is.
                ViewModel?.StartAsync();
                SetupTitleBar();
            }
        }

        private void ActionFragmentOnOnSecondaryButtonClicked(object sender, EventArgs e)
        {
            // The panel's second button runs the view model's secondary error command; failures go
            // to its error handler.
            ViewModel?.ErrorSecondaryButtonAsyncCommand?.ExecuteSafeAsync(ViewModel?.ErrorHandler);
        }

        private void ActionFragmentOnOnMainButtonClicked(object sender, EventArgs e)
        {
            // The panel's main button runs the primary error command in the same way.
            ViewModel?.ErrorPrimaryButtonAsyncCommand?.ExecuteSafeAsync(ViewModel?.ErrorHandler);
        }

        private void SetEnterAndConfirmMessage()
        {
            if (_enterAndConfirmTextView != null)
            {
                // With no message or no view model, the text is cleared rather than left as it
                // was.
                _enterAndConfirmTextView.Text = ViewModel?.EnterAndConfirmMessage ?? string.Empty;
            }
        }

        private void SetErrorMessage()
        {
            if (ViewModel is null)
            {
                return;
            }

            if (_errorMismatchMessageTextView != null)
            {
                // The mismatch line shows only when the PIN is not valid and the message has
                // visible text. For example, IsValid false with a blank message keeps it hidden
                // and empty.
                if (string.IsNullOrWhiteSpace(ViewModel.ErrorMessage) || ViewModel.IsValid)
                {
                    _errorMismatchMessageTextView.Visibility = ViewStates.Gone;
                    _errorMismatchMessageTextView.Text = string.Empty;
                }
                else
                {
                    _errorMismatchMessageTextView.Visibility = ViewStates.Visible;
                    _errorMismatchMessageTextView.Text = ViewModel.ErrorMessage;
                }
            }
        }

        /// <summary>
        /// Base is never called, so the hardware back key does nothing outside registration and the
        /// screen stays open.
        /// </summary>
        public override void OnBackPressed()
        {
            if (ViewModel?.IsRegistration ?? false)
            {
                ViewModel?.BackAsyncCommand?.ExecuteAsync()?.FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
            }
        }

        private void CloseButtonOnClick(object sender, EventArgs e)
        {
            // Unlike the back key, the toolbar button runs the back command in every mode.
            ViewModel?.BackAsyncCommand?.ExecuteAsync()?.FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            // Rebinding also refreshes the title and back button from the current view model.
            SetupTitleBar();
        }

        /// <summary>
        /// Disposes the managed wrappers of the found views and the fragment, then clears every
        /// field. The adapters are only dereferenced here.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _titleTextView.Dispose();
            _titleTextView = null;

            _errorMismatchMessageTextView?.Dispose();
            _errorMismatchMessageTextView = null;

            _enterAndConfirmTextView?.Dispose();
            _enterAndConfirmTextView = null;

            _closeButton?.Dispose();
            _closeButton = null;

            _bulletsRecyclerView?.Dispose();
            _bulletsRecyclerView = null;

            _digitsRecyclerView?.Dispose();
            _digitsRecyclerView = null;

            _bulletsAdapter = null;
            _digitsAdapter = null;

            _errorActionFragment?.Dispose();
            _errorActionFragment = null;

            _actionFrameLayout?.Dispose();
            _actionFrameLayout = null;

            _mainLinearLayout?.Dispose();
            _mainLinearLayout = null;
        }
    }
}
