/*
 * Shows the success screen after a virtual card is added, as two fragments that each sit in their
 * own container view: a simple confirmation and one that offers to set up payment. Both fragments
 * are created and their containers hidden during setup. The view model's DisplayedPage then picks
 * which container becomes visible, while PageLabel and CanContinue changes are pushed into both
 * fragments. Close and read-more presses run view-model commands without awaiting them, sending
 * any failure to the view model's ErrorHandler. All-done and set-up-payment presses both call
 * NavigateNext. When this activity opens another one, the target activity type decides which
 * parameter writer fills the intent.
 */
using Android.App;
using Android.Content.PM;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.AddCard;
using DradaDor.Core.Modules.Base;
using DradaDor.Localization;
using System;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.MorePage;
using DradaDor.Droid.Core.Parameters;

namespace DradaDor.Droid.Core.AddCard
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class AddVirtualCardSuccessActivity : WizardStepActivityBase<AddVirtualCardSuccessViewModel>
    {
        protected override int LayoutId => Resource.Layout.activity_add_virtual_card_success;
        protected override int? LoaderAnimationId => Resource.Id.LoadingOverlayAnimation;
        /// <summary>
        /// These tags let FindFragmentByTag return a fragment the manager already holds after the
        /// activity is re-created, so it is reused instead of adding a second copy.
        /// </summary>
        private const string VirtualCardSimpleSuccessFragmentTag = "VirtualCardSimpleSuccessFragmentTag";
        private const string VirtualCardWithPaymentSuccessFragmentTag = "VirtualCardWithPaymentSuccessFragmentTag";
        private VirtualCardSimpleSuccessFragment _virtualCardSimpleSuccessFragment;
        private VirtualCardWithPaymentSuccessFragment _virtualCardWithPaymentSuccessFragment;

        /// <summary>
        /// The containers that hold each fragment; switching pages toggles these views' Visibility
        /// rather than adding or removing fragments.
        /// </summary>
        private Android.Views.View _virtualCardSimpleSuccessView;
        private Android.Views.View _virtualCardWithPaymentSuccessView;

        private AppCompatImageButton _closeButton;

        public AddVirtualCardSuccessActivity()
        {
        }

        public AddVirtualCardSuccessActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();
            var toolbar = FindViewById<Toolbar>(Resource.Id.Toolbar);
            // Without a toolbar the close button stays null, and every later use checks for that.
            if (toolbar is not null) _closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.close_button);

            _virtualCardSimpleSuccessView = FindViewById<Android.Views.View>(Resource.Id.virtual_card_simple_container);
            _virtualCardWithPaymentSuccessView = FindViewById<Android.Views.View>(Resource.Id.virtual_card_payment_container);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            SetupSimpleSuccessFragment();
            SetupSuccessPaymentFragment();
        }

        /// <summary>
        /// The fragment fields are assigned in SetupControls, and handlers are only attached when
        /// they are non-null, so a fragment that is not yet created gets no subscriptions.
        /// </summary>
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_closeButton is not null) _closeButton.Click += OnCloseButtonTouchUpInside;
            if (_virtualCardSimpleSuccessFragment is not null) _virtualCardSimpleSuccessFragment.AllDoneButtonPressed += OnAllDoneButtonPressed;
            if (_virtualCardWithPaymentSuccessFragment is not null)
            {
                _virtualCardWithPaymentSuccessFragment.ReadMoreButtonPressed += OnReadMoreButtonPressed;
                _virtualCardWithPaymentSuccessFragment.SetUpPaymentButtonPressed += OnSetUpPaymentButtonPressed;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_closeButton is not null) _closeButton.Click -= OnCloseButtonTouchUpInside;
            if (_virtualCardWithPaymentSuccessFragment is not null)
            {
                _virtualCardWithPaymentSuccessFragment.ReadMoreButtonPressed -= OnReadMoreButtonPressed;
                _virtualCardWithPaymentSuccessFragment.SetUpPaymentButtonPressed -= OnSetUpPaymentButtonPressed;
            }
            if (_virtualCardSimpleSuccessFragment is not null) _virtualCardSimpleSuccessFragment.AllDoneButtonPressed -= OnAllDoneButtonPressed;
        }

        /// <summary>
        /// A CanContinue change also refreshes the label, because EnableViewButton re-sends
        /// PageLabel before toggling the buttons.
        /// </summary>
        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(AddVirtualCardSuccessViewModel.PageLabel):
                    UpdatePageLabel();
                    break;

                case nameof(AddVirtualCardSuccessViewModel.DisplayedPage):
                    ShowFragment(ViewModel.DisplayedPage);
                    break;

                case nameof(AddVirtualCardSuccessViewModel.CanContinue):
                    EnableViewButton(ViewModel.CanContinue);
                    break;
            }
        }

        /// <summary>
        /// The label goes to both fragments because either may be on screen. It falls back to
        /// Strings.Virtual_Card_Is_Added when the view model or its PageLabel is null.
        /// </summary>
        private void UpdatePageLabel()
        {
            if (_virtualCardSimpleSuccessFragment is not null) _virtualCardSimpleSuccessFragment.SetPageLabelText(ViewModel?.PageLabel ?? Strings.Virtual_Card_Is_Added);
            if (_virtualCardWithPaymentSuccessFragment is not null) _virtualCardWithPaymentSuccessFragment.SetPageLabelText(ViewModel?.PageLabel ?? Strings.Virtual_Card_Is_Added);
        }

        /// <summary>
        /// The command's task is not awaited, and FireAndForgetSafeAsync routes errors to the
        /// ErrorHandler. With no view model or command, the null-conditionals make the press do
        /// nothing.
        /// </summary>
        private void OnCloseButtonTouchUpInside(object sender, EventArgs e) => ViewModel?.CloseAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);

        /// <summary>
        /// Any page value other than Simple or Payment leaves both containers as they are.
        /// </summary>
        private void ShowFragment(VirtualCardSuccessPage activeStep)
        {
            switch (activeStep)
            {
                case VirtualCardSuccessPage.Simple:
                    ShowSimplePage();
                    break;

                case VirtualCardSuccessPage.Payment:
                    ShowPaymentPage();
                    break;
            }
        }

        private void ShowPaymentPage()
        {
            // The other container is hidden only when this one exists. At most one page is then
            // visible, and a missing payment container leaves the simple page untouched.
            if (_virtualCardWithPaymentSuccessView is not null)
            {
                if (_virtualCardSimpleSuccessView is not null) _virtualCardSimpleSuccessView.Visibility = Android.Views.ViewStates.Gone;

                _virtualCardWithPaymentSuccessView.Visibility = Android.Views.ViewStates.Visible;
            }
        }

        private void ShowSimplePage()
        {
            if (_virtualCardSimpleSuccessView is not null)
            {
                if (_virtualCardWithPaymentSuccessView is not null) _virtualCardWithPaymentSuccessView.Visibility = Android.Views.ViewStates.Gone;

                _virtualCardSimpleSuccessView.Visibility = Android.Views.ViewStates.Visible;
            }
        }
        /// <summary>
        /// The simple fragment is reused by tag, or a new one is made, then placed into its
        /// container with Replace. CommitAllowingStateLoss lets the commit go through even after
        /// the activity state was saved. The container starts hidden until DisplayedPage selects
        /// it.
        /// </summary>
        private void SetupSimpleSuccessFragment()
        {
            _virtualCardSimpleSuccessFragment = (VirtualCardSimpleSuccessFragment)SupportFragmentManager.FindFragmentByTag(VirtualCardSimpleSuccessFragmentTag)
                ?? new VirtualCardSimpleSuccessFragment();

            SupportFragmentManager?.BeginTransaction()
                .Replace(Resource.Id.virtual_card_simple_container, _virtualCardSimpleSuccessFragment, VirtualCardSimpleSuccessFragmentTag)
                .CommitAllowingStateLoss();

            if (_virtualCardSimpleSuccessView is not null) _virtualCardSimpleSuccessView.Visibility = Android.Views.ViewStates.Gone;
        }

        /// <summary>
        /// Does the same setup as the simple fragment, but for the payment fragment and its
        /// container, which also starts hidden.
        /// </summary>
        private void SetupSuccessPaymentFragment()
        {
            _virtualCardWithPaymentSuccessFragment = (VirtualCardWithPaymentSuccessFragment)SupportFragmentManager.FindFragmentByTag(VirtualCardWithPaymentSuccessFragmentTag)
                ?? new VirtualCardWithPaymentSuccessFragment();

            SupportFragmentManager?.BeginTransaction()
                .Replace(Resource.Id.virtual_card_payment_container, _virtualCardWithPaymentSuccessFragment, VirtualCardWithPaymentSuccessFragmentTag)
                .CommitAllowingStateLoss();

            if (_virtualCardWithPaymentSuccessView is not null) _virtualCardWithPaymentSuccessView.Visibility = Android.Views.ViewStates.Gone;
        }

        private void OnReadMoreButtonPressed(object sender, EventArgs e) => ViewModel?.ReadMoreAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);

        /// <summary>
        /// Setting up payment and pressing all-done lead to the same NavigateNext call. The two
        /// pages differ only in which button triggers it.
        /// </summary>
        private void OnSetUpPaymentButtonPressed(object sender, EventArgs e) => NavigateNext();

        private void OnAllDoneButtonPressed(object sender, EventArgs e) => NavigateNext();

        /// <summary>
        /// For example, CanContinue false disables the simple fragment's all-done button and the
        /// payment fragment's set-up-payment button together. Both labels are refreshed first, with
        /// the same fallback as UpdatePageLabel.
        /// </summary>
        private void EnableViewButton(bool canContinue)
        {
            if (_virtualCardSimpleSuccessFragment is not null)
            {
                _virtualCardSimpleSuccessFragment.SetPageLabelText(ViewModel?.PageLabel ?? Strings.Virtual_Card_Is_Added);
                _virtualCardSimpleSuccessFragment.SetEnabledAllDoneButton(canContinue);
            }

            if (_virtualCardWithPaymentSuccessFragment is not null)
            {
                _virtualCardWithPaymentSuccessFragment.SetPageLabelText(ViewModel?.PageLabel ?? Strings.Virtual_Card_Is_Added);
                _virtualCardWithPaymentSuccessFragment.SetEnabledSetUpPaymentButton(canContinue);
            }
        }

        /// <summary>
        /// TutorialActivity gets a TutorialParameterWriter. Every other target type gets a
        /// CardDetailParameterWriter.
        /// </summary>
        protected override IParameterWriter GetParameterWriterFor(Type activity, Android.Content.Intent intent)
            => activity == typeof(TutorialActivity) ? new TutorialParameterWriter(intent) : new CardDetailParameterWriter(intent);

        /// <summary>
        /// The button and container views are disposed and cleared. The fragment references are
        /// only cleared, not disposed.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _closeButton?.Dispose();
            _closeButton = null;
            _virtualCardSimpleSuccessFragment = null;
            _virtualCardSimpleSuccessView?.Dispose();
            _virtualCardSimpleSuccessView = null;
            _virtualCardWithPaymentSuccessFragment = null;
            _virtualCardWithPaymentSuccessView?.Dispose();
            _virtualCardWithPaymentSuccessView = null;
        }
    }
}
