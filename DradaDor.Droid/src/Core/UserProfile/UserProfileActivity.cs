/*
 * Hosts the user profile screen: a toolbar with a back button and title, above a RecyclerView
 * whose rows come from UserProfileViewModel.CellViewModels through UserProfileAdapter. Each
 * OnStart asks the view model to repopulate the profile. Both the initial binding and later
 * CellViewModels changes push the current cells into the adapter. For the edit and biometrics
 * activities, GetParameterWriterFor supplies the writer that fills their intent, and
 * OnActivityResult hands any returned extras back to the view model. When the view model stops
 * being busy, the error view is refreshed.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.UserProfile;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Core.SCA;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.UserProfile
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class UserProfileActivity : ListActivityWithRetryBase<UserProfileViewModel>
    {
        private RecyclerView _userProfileRecyclerView;
        private UserProfileAdapter _userProfileAdapter;

        private AppCompatImageButton _backButton;
        private TextView _titleTextView;

        protected override RecyclerView ListRecyclerView => _userProfileRecyclerView;

        protected override int? LoaderAnimationId => Resource.Id.progress_animation_view;

        protected override int LayoutId => Resource.Layout.activity_userprofile;

        protected override int? ErrorViewId => Resource.Id.error_message;

        public UserProfileActivity()
        {
        }

        public UserProfileActivity(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        /// <summary>
        /// Runs on every start, including a return from an edit screen, so the profile is
        /// repopulated each time the activity becomes visible again. The task is passed to
        /// FireAndForgetSafeAsync with the view model's ErrorHandler rather than awaited.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();

            ViewModel?.PopulateUserProfileAsyncCommand
                ?.ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void FindControls()
        {
            base.FindControls();

            // The back button and title live inside the toolbar. If the toolbar is absent, both
            // stay null and the null checks in SetupControls and the event methods skip them.
            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.my_toolbar);
            if (toolbar is not null)
            {
                _backButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.back_button);
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.title_textview);
            }

            _userProfileRecyclerView = FindViewById<RecyclerView>(Resource.Id.user_profile_recyclerview);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            // A LinearLayoutManager gives a single vertical list. The adapter is created here
            // once, and later only its data is replaced, by SetDataRecyclerView.
            var contactDetailsLayoutManager = new LinearLayoutManager(this);
            _userProfileRecyclerView?.SetLayoutManager(contactDetailsLayoutManager);

            _userProfileAdapter = new UserProfileAdapter();
            _userProfileRecyclerView?.SetAdapter(_userProfileAdapter);

            if (_titleTextView is not null)
            {
                _titleTextView.Text = Strings.User_Profile_Title;
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            // Binding pushes whatever cells the view model already holds, so a list loaded before
            // this point is shown without waiting for a property change.
            SetDataRecyclerView();
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(ViewModel.CellViewModels):
                    SetDataRecyclerView();
                    break;
            }
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent? data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Any modal result, including cancel, triggers the view model's handling; requestCode
            // and resultCode are not examined here. The biometrics screens hand their parameter
            // back in the result's extras.
            var task = ViewModel?.OnModalResultAsync(data is null ? null : new BiometricsParameterReader(data));

            // ViewModel is known to be non-null here, because task can only be non-null when
            // ViewModel was.
            task?.FireAndForgetSafeAsync(ViewModel!.ErrorHandler);
        }

        protected override void OnViewModelIsBusyChanged(bool busy)
        {
            base.OnViewModelIsBusyChanged(busy);

            // The error view is refreshed only when loading ends, not when it starts.
            if (!busy)
            {
                SetErrorView();
            }
        }

        protected override IParameterWriter? GetParameterWriterFor(Type activity, Intent intent)
        {
            if (activity == typeof(EditAddressActivity))
            {
                return new EditAddressParameterWriter(intent);
            }

            if (activity == typeof(EditPhoneNumberActivity))
            {
                return new EditPhoneNumberParameterWriter(intent);
            }

            if (activity == typeof(EditIdNumberActivity))
            {
                return new EditIdNumberParameterWriter(intent);
            }

            if (activity == typeof(EditFirstNameActivity))
            {
                return new EditFirstNameParameterWriter(intent);
            }

            if (activity == typeof(EditLastNameActivity))
            {
                return new EditLastNameParameterWriter(intent);
            }

            if (activity == typeof(EditBirthDateActivity))
            {
                return new EditBirthDateParameterWriter(intent);
            }

            if (activity == typeof(EditEmailActivity))
            {
                return new EditEmailParameterWriter(intent);
            }

            // Both biometrics screens take the same BiometricsParameterWriter, matching the
            // BiometricsParameterReader used on their result in OnActivityResult.
            if (activity == typeof(BiometricsRegistrationFingerprintActivity))
            {
                return new BiometricsParameterWriter(intent);
            }

            if (activity == typeof(PinSetActivity))
            {
                return new BiometricsParameterWriter(intent);
            }

            // Any other activity type falls back to the base class's choice of writer.
            return base.GetParameterWriterFor(activity, intent);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_backButton is not null)
            {
                _backButton.Click += BackButtonClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_backButton is not null)
            {
                _backButton.Click -= BackButtonClick;
            }
        }

        private void SetDataRecyclerView()
        {
            // A non-null but empty cell list still makes the RecyclerView visible; only a null
            // list hides it.
            if (ViewModel?.CellViewModels is not null)
            {
                _userProfileAdapter?.SetDataForCells(ViewModel?.CellViewModels);

                if (_userProfileRecyclerView is not null)
                {
                    _userProfileRecyclerView.Visibility = Android.Views.ViewStates.Visible;
                }
            }
            else if (_userProfileRecyclerView is not null)
            {
                _userProfileRecyclerView.Visibility = Android.Views.ViewStates.Gone;
            }
        }

        private void BackButtonClick(object? sender, EventArgs e)
        {
            // The command's task is not awaited, so the click handler returns immediately.
            ViewModel?.BackAsyncCommand?.ExecuteAsync();
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            // Each Java-backed view is disposed and its field cleared, after the base cleanup has
            // run.
            _backButton?.Dispose();
            _backButton = null;

            _titleTextView?.Dispose();
            _titleTextView = null;

            _userProfileRecyclerView?.Dispose();
            _userProfileRecyclerView = null;

            _userProfileAdapter.Dispose();
            _userProfileAdapter = null;
        }
    }
}
