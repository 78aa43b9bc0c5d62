/*
 * Portrait screen made of a toolbar and a single action fragment. FindControls looks up the title
 * and close button inside the toolbar. SetupControls sets the title and close icon, then places a
 * new ActionFragment into the full-size container with an icon, a heading, an empty body and one
 * button. The fragment's main button runs IGotItAsyncCommand and the close button runs
 * CloseAsyncCommand. Both run fire-and-forget, with errors sent to the view model's ErrorHandler,
 * and their handlers are attached and detached in matching subscribe and unsubscribe overrides.
 */
using System;
using AndroidX.AppCompat.Widget;
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Payment;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Localization;
using Android.Views;
using Android.Widget;

namespace DradaDor.Droid.Core.Payment
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class PendingRequestRejectionActivity : ActivityBase<PendingRequestRejectionViewModel>
    {
        private const string PendingRequestRejectionActionFragmentTag = nameof(PendingRequestRejectionActionFragmentTag);
        private TextView? _titleTextView;
        private AppCompatImageButton? _closeButton;
        private ActionFragment? _actionFragment;

        #region Constructors

        public PendingRequestRejectionActivity()
        {
        }

        public PendingRequestRejectionActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        #endregion

        #region ActivityBase Overridden Methods

        protected override int LayoutId => Resource.Layout.fragment_ot_pending_request_rejection;

        protected override void FindControls()
        {
            base.FindControls();

            // Both controls are searched for only inside the toolbar. Without a toolbar they stay
            // null, and the later steps skip them.
            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            if (toolbar is not null)
            {
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.toolbar_title);
                _closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.toolbar_close_button);
            }
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_titleTextView is not null)
            {
                _titleTextView.Text = Strings.Pending_Request_Title;
            }

            _closeButton?.SetImageResource(Resource.Drawable.ic_close);
            // A new fragment is created on each SetupControls call, and Replace swaps out whatever
            // fragment is already in the container.
            _actionFragment = new ActionFragment(
                Resource.Drawable.ic_default,
                Strings.Pending_Request_Rejection_Page_Title,
                string.Empty,
                Strings.Pending_Request_Rejection_Page_Button_Text);

            // CommitAllowingStateLoss lets the transaction run even if the activity state has
            // already been saved.
            SupportFragmentManager?.BeginTransaction().Replace(Resource.Id.full_container, _actionFragment, PendingRequestRejectionActionFragmentTag).CommitAllowingStateLoss();
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            // SetupControls must have run first, because that is where _actionFragment is created;
            // otherwise no handler is attached to it.
            if (_actionFragment is not null)
            {
                _actionFragment.OnMainButtonClicked += ActionFragmentOnMainButtonClicked;
            }

            if (_closeButton is not null)
            {
                _closeButton.Click += CloseButtonOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            // Detaching mirrors SubscribeToViewEvents, so the fragment and the button stop calling
            // into this activity after unsubscription.
            if (_actionFragment is not null)
            {
                _actionFragment.OnMainButtonClicked -= ActionFragmentOnMainButtonClicked;
            }

            if (_closeButton is not null)
            {
                _closeButton.Click -= CloseButtonOnClick;
            }
        }

        private void ActionFragmentOnMainButtonClicked(object? sender, EventArgs e)
        {
            ViewModel?.IGotItAsyncCommand?
                .ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private void CloseButtonOnClick(object? sender, EventArgs e)
        {
            ViewModel?.CloseAsyncCommand?
                .ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            // The Java-backed views and the fragment are disposed before their references are
            // cleared.
            _titleTextView?.Dispose();
            _titleTextView = null;
            _closeButton?.Dispose();
            _closeButton = null;
            _actionFragment?.Dispose();
            _actionFragment = null;
        }

        #endregion
    }
}
