/*
 * Warning screen for a pending request: it places an ActionFragment with an icon, a title and two
 * buttons in the fragment container. The fragment's main button runs the view model's go-back
 * command, its secondary button the reject command, and the toolbar close button the close
 * command. Handlers are attached after setup creates the fragment and detached in matching pairs,
 * and Cleanup disposes the views and the fragment.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Localization;
using ViewModel = DradaDor.Core.Modules.Payment.PendingRequestWarningViewModel;

namespace DradaDor.Droid.Core.Payment
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class PendingRequestWarningActivity : ActivityBase<ViewModel>
    {
        private const string BiometricsWarningActionFragmentTag = "BiometricsWarningActionFragmentTag";

        private TextView? _titleTextView;
        private AppCompatImageButton? _closeButton;
        /// <summary>
        /// Created in SetupControls; SubscribeToViewEvents only wires its events if setup has
        /// already assigned it.
        /// </summary>
        private ActionFragment? _actionFragment;

        protected override int LayoutId => Resource.Layout.BiometricsRegistrationWarningPage;

        public PendingRequestWarningActivity()
        {
        }

        public PendingRequestWarningActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.TopToolBar);
            if (toolbar != null)
            {
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.ToolbarTitleTextView);
                _closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.ToolbarCloseButton);
            }
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_titleTextView != null)
            {
                _titleTextView.Text = Strings.Pending_Request_Title;
            }

            _closeButton?.SetImageResource(Resource.Drawable.ActionCloseGreen);

            // The arguments are an icon, a title, an empty description, the main (go back) button
            // text and the secondary (reject) button text, in that order.
            _actionFragment = new ActionFragment(
                Resource.Drawable.ScanCredit,
                Strings.Pending_Request_Warning_Page_Title,
                string.Empty,
                Strings.Pending_Request_Warning_Page_Go_Back_Button_Text,
                Strings.Pending_Request_Warning_Page_Reject_Button_Text);

            // Replace puts this fragment in place of whatever the container holds, under the tag.
            // CommitAllowingStateLoss commits even after the activity state has been saved.
            SupportFragmentManager?.BeginTransaction()
                .Replace(Resource.Id.FragmentContainerFrameLayout, _actionFragment, BiometricsWarningActionFragmentTag)
                .CommitAllowingStateLoss();
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            // Both fragment events are wired together so that each button maps to exactly one
            // command.
            if (_actionFragment != null)
            {
                _actionFragment.OnMainButtonClicked += ActionFragmentOnMainButtonClicked;
                _actionFragment.OnSecondaryButtonClicked += ActionFragmentOnOnSecondaryButtonClicked;
            }

            if (_closeButton != null)
            {
                _closeButton.Click += CloseButtonOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_actionFragment != null)
            {
                _actionFragment.OnMainButtonClicked -= ActionFragmentOnMainButtonClicked;
                _actionFragment.OnSecondaryButtonClicked -= ActionFragmentOnOnSecondaryButtonClicked;
            }

            if (_closeButton != null)
            {
                _closeButton.Click -= CloseButtonOnClick;
            }
        }

        /// <summary>
        /// The main fragment button leads to GoBackAsyncCommand; the task is passed, unawaited, to
        /// FireAndForgetSafeAsync with the view model's ErrorHandler.
        /// </summary>
        private void ActionFragmentOnMainButtonClicked(object sender, EventArgs e)
        {
            if (ViewModel?.GoBackAsyncCommand is IAsyncCommand command)
            {
                TaskUtilities.FireAndForgetSafeAsync(command.ExecuteAsync(), ViewModel?.ErrorHandler, default, nameof(ActionFragmentOnMainButtonClicked));
            }
        }

        /// <summary>
        /// The secondary fragment button leads to RejectAsyncCommand; nothing runs if the view
        /// model is null or the command is not an IAsyncCommand.
        /// </summary>
        private void ActionFragmentOnOnSecondaryButtonClicked(object sender, EventArgs e)
        {
            if (ViewModel?.RejectAsyncCommand is IAsyncCommand command)
            {
                TaskUtilities.FireAndForgetSafeAsync(command.ExecuteAsync(), ViewModel?.ErrorHandler, default, nameof(ActionFragmentOnOnSecondaryButtonClicked));
            }
        }

        private void CloseButtonOnClick(object sender, EventArgs e)
        {
            if (ViewModel?.CloseAsyncCommand is IAsyncCommand command)
            {
                TaskUtilities.FireAndForgetSafeAsync(command.ExecuteAsync(), ViewModel?.ErrorHandler, default, nameof(CloseButtonOnClick));
            }
        }

        /// <summary>
        /// Handlers were removed earlier in UnsubscribeFromViewEvents; here the wrappers are
        /// disposed and the fields cleared.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _titleTextView?.Dispose();
            _titleTextView = null;
            _closeButton?.Dispose();
            _closeButton = null;
            _actionFragment?.Dispose();
            _actionFragment = null;
        }
    }
}
