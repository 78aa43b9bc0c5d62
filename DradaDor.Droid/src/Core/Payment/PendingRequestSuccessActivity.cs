/*
 * Confirmation screen after a pending request succeeds: it sets the toolbar title and close icon
 * and places an AllSetFragment with the congratulation and description texts in the layout's
 * fragment container. The only interaction is the close button, which runs the view model's close
 * command. Cleanup disposes the toolbar views and the fragment.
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
using ViewModel = DradaDor.Core.Modules.Payment.PendingRequestSuccessViewModel;

namespace DradaDor.Droid.Core.Payment
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class PendingRequestSuccessActivity : ActivityBase<ViewModel>
    {
        private const string PendingRequestSuccessFragmentTag = "PendingRequestSuccessFragmentTag";

        private TextView? _titleTextView;
        private AppCompatImageButton? _closeButton;
        private AllSetFragment? _allSetFragment;

        /// <summary>
        /// This reuses the biometrics warning page layout, which provides the toolbar and
        /// FragmentContainerFrameLayout used below.
        /// </summary>
        protected override int LayoutId => Resource.Layout.BiometricsRegistrationWarningPage;

        public PendingRequestSuccessActivity()
        {
        }

        public PendingRequestSuccessActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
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
                _titleTextView.Text = Strings.Biometrics_Title;
            }

            _closeButton?.SetImageResource(Resource.Drawable.ActionCloseGreen);

            // The first text argument is an empty string, so that slot of the fragment is given no
            // content.
            _allSetFragment = new AllSetFragment(
                string.Empty,
                Strings.Pending_Request_Success_Congratulations_Text,
                Strings.Pending_Request_Success_Description_Text_Without_Another_Request_In_Queue);

            // Replace swaps out any fragment already in the container under this tag.
            // CommitAllowingStateLoss lets the commit go through even after the activity state is
            // saved, at the cost of losing the change if that state is restored.
            SupportFragmentManager?.BeginTransaction()
                .Replace(Resource.Id.FragmentContainerFrameLayout, _allSetFragment, PendingRequestSuccessFragmentTag)
                .CommitAllowingStateLoss();
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click += CloseButtonOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click -= CloseButtonOnClick;
            }
        }

        /// <summary>
        /// Runs the close command without awaiting it; nothing happens when the view model or
        /// command is missing.
        /// </summary>
        private void CloseButtonOnClick(object sender, EventArgs e)
        {
            if (ViewModel?.CloseAsyncCommand is IAsyncCommand command)
            {
                TaskUtilities.FireAndForgetSafeAsync(command.ExecuteAsync(), ViewModel?.ErrorHandler, default, nameof(CloseButtonOnClick));
            }
        }

        /// <summary>
        /// The fragment is disposed only as a wrapper here; it is not removed from the fragment
        /// manager.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _titleTextView?.Dispose();
            _titleTextView = null;
            _closeButton?.Dispose();
            _closeButton = null;
            _allSetFragment?.Dispose();
            _allSetFragment = null;
        }
    }
}
