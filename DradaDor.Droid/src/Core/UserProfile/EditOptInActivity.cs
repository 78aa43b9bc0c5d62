/*
 * Hosts a screen for editing opt-ins: a toolbar with a back button and title, a confirm button,
 * and a fragment container that is filled on every start. On each start the fragment is looked up
 * by tag and attached if found, or created and added if not. The confirm button is hidden in
 * SetupControls and becomes visible only when a CellViewModels change brings at least one cell, or
 * when a full rebind finds cells while the view model is not busy. Both buttons start the view
 * model's async commands without awaiting them, and failures go to its ErrorHandler. Cleanup
 * disposes and clears the views before the base cleanup.
 */
using System;
using Android.App;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.UserProfile;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.OptIns;
using DradaDor.Localization;
using DradaDor.Base.ViewModels;
using Fragment = AndroidX.Fragment.App.Fragment;
using FragmentTransaction = AndroidX.Fragment.App.FragmentTransaction;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DradaDor.Droid.Core.UserProfile
{
    /// <summary>
    /// Entry is locked to portrait, so rotation does not recreate this screen.
    /// </summary>
    [Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class EditOptInActivity : ActivityBaseWithRetry<EditOptInViewModel>
    {
        /// <summary>
        /// LoadFragment can only find the fragment again after a restart or a second OnStart
        /// through this tag, so the value must not change.
        /// </summary>
        const string OptInsTag = "OptInsFragment";
        /// <summary>
        /// These three fields are set in FindControls and may stay null if a view is missing, so
        /// every use checks them first.
        /// </summary>
        AppCompatImageButton _backButton;
        TextView _titleTextView;
        AppCompatButton _confirmButton;

        protected override int LayoutId => Resource.Layout.activity_edit_opt_in;
        protected override int? LoaderAnimationId => Resource.Id.toplevel_content_loader;

        protected override int? ErrorViewId => Resource.Id.error_view_retry;

        public EditOptInActivity()
        {
        }

        /// <summary>
        /// The runtime uses this constructor when it wraps an existing Java instance; it only
        /// passes the handle and ownership on.
        /// </summary>
        public EditOptInActivity(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        protected override void OnStart()
        {
            base.OnStart();
            // This runs after base.OnStart on every start, not once per creation, which is why
            // LoadFragment searches for an existing instance first.
            LoadFragment();
        }

        /// <summary>
        /// An existing tagged fragment is re-attached instead of re-added. This avoids a second
        /// copy in the container on each OnStart.
        /// </summary>
        void LoadFragment()
        {
            // This is null on the first start and non-null once the manager already holds a
            // fragment under the tag.
            Fragment optInFragment = SupportFragmentManager.FindFragmentByTag(OptInsTag);

            // The using block only disposes the transaction wrapper after the commit has been
            // scheduled.
            using (FragmentTransaction fragmentTransaction = SupportFragmentManager.BeginTransaction())
            {
                if (optInFragment is null)
                {
                    optInFragment = new OptInsFragment();
                    fragmentTransaction.Add(Resource.Id.optin_fragment_layout, optInFragment, OptInsTag);
                }
                else
                {
                    fragmentTransaction.Attach(optInFragment);
                }

                // CommitAllowingStateLoss avoids an exception after state is saved, at the cost of
                // possibly losing the change.
                fragmentTransaction.CommitAllowingStateLoss();
            }
        }

        protected override void FindControls()
        {
            base.FindControls();

            // If the toolbar is missing, the back button and title stay null, and their text and
            // click hooks are skipped.
            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.edit_optin_toolbar);

            if (toolbar != null)
            {
                _backButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.discard_button);
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.toolbar_title);
            }

            // The confirm button is searched on the whole activity, not inside the toolbar.
            _confirmButton = FindViewById<AppCompatButton>(Resource.Id.confirm_button);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_titleTextView != null)
            {
                _titleTextView.Text = Strings.User_Profile_Edit_OptIn_Title;
            }

            if (_confirmButton != null)
            {
                _confirmButton.Text = Strings.Confirm;
                // Confirm stays hidden until there are opt-in cells to confirm.
                _confirmButton.Visibility = ViewStates.Gone;
            }
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Property changes that arrive without a view model are ignored, so the button keeps
            // its current visibility.
            if (ViewModel is null)
            {
                return;
            }

            // This only ever shows the button. An emptied list later does not hide it again.
            if (propertyName == nameof(EditOptInViewModel.CellViewModels))
            {
                // For example, three cells make the button visible. A null list or zero cells
                // leave it as it is, hidden after SetupControls.
                if (_confirmButton is not null && ViewModel.CellViewModels is not null && ViewModel.CellViewModels.Count > 0)
                {
                    _confirmButton.Visibility = ViewStates.Visible;
                }
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            // Without a view model, a rebind changes nothing.
            if (ViewModel is null)
            {
                return;
            }

            // While the view model is busy, a rebind leaves the button hidden even if cells
            // already exist.
            if (!ViewModel.IsBusy && ViewModel.CellViewModels is not null && ViewModel.CellViewModels.Count > 0 && _confirmButton is not null)
            {
                _confirmButton.Visibility = ViewStates.Visible;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            // Only views that were found get a handler. UnsubscribeFromViewEvents checks the same
            // fields, so each hook has a matching unhook.
            if (_backButton is not null)
            {
                _backButton.Click += OnBackButtonPressed;
            }

            if (_confirmButton is not null)
            {
                _confirmButton.Click += OnConfirmButtonPressed;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_backButton is not null)
            {
                _backButton.Click -= OnBackButtonPressed;
            }

            if (_confirmButton is not null)
            {
                _confirmButton.Click -= OnConfirmButtonPressed;
            }
        }

        /// <summary>
        /// The command and its task are checked for null. Failures go to ErrorHandler, not to the
        /// click handler.
        /// </summary>
        void OnConfirmButtonPressed(object sender, EventArgs e)
        {
            // The command is read once into a local, so the null check and the call use the same
            // instance.
            IAsyncCommand? command = ViewModel?.ConfirmCommandAsync;

            if (command is not null)
            {
                // The returned task is not awaited, and a null task is skipped by the conditional
                // call below.
                var task = command.ExecuteAsync();

                task?.FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
            }
        }

        void OnBackButtonPressed(object sender, EventArgs e)
        {
            // Back follows the same pattern as confirm, using BackAsyncCommand.
            IAsyncCommand? command = ViewModel?.BackAsyncCommand;

            if (command is not null)
            {
                var task = command.ExecuteAsync();

                task?.FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
            }
        }

        /// <summary>
        /// Each view is disposed and nulled before base.Cleanup, so later handlers see null.
        /// </summary>
        protected override void Cleanup()
        {
            // Each view is checked before it is disposed, so a view that was never found, or a
            // second Cleanup call, is skipped.
            if (_titleTextView is not null)
            {
                _titleTextView.Dispose();
                _titleTextView = null;
            }

            if (_backButton is not null)
            {
                _backButton.Dispose();
                _backButton = null;
            }

            if (_confirmButton is not null)
            {
                _confirmButton.Dispose();
                _confirmButton = null;
            }

            // base.Cleanup runs only after this activity's own views are released.
            base.Cleanup();
        }
    }
}
