/*
 * Portrait screen for an inbox check whose parameters come from the starting intent through a
 * deep-linking reader. It shows nothing but its toolbar until the view model sets ShouldLoadPage.
 * It then sets the toolbar title and places an ActionFragment, built from the view model's main
 * information and description, into the frame layout. Both the close button and the back key run
 * the view model's close command instead of finishing the activity directly.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using DradaDor.Base.ViewModels;
using DradaDor.Droid.Base;
using Android.Widget;
using Android.Views;
using DradaDor.Core.Modules.DeepLinking;
using DradaDor.Droid.Core.Parameters;
using Android.Content;
using DradaDor.Droid.Controls;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Utilities;

namespace DradaDor.Droid.Core.DeepLinking
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class InboxCheckerActivity : ActivityBase<InboxCheckerViewModel>
    {
        /// <summary>
        /// Tag given to the fragment on replace, so the fragment manager can find it by name.
        /// </summary>
        private const string InboxCheckerFragmentTag = "InboxCheckerFragmentTag";

        private ActionFragment? _actionFragment;

        private AppCompatImageButton? _closeButton;
        private TextView? _titleTextView;

        protected override int LayoutId => Resource.Layout.activity_inboxcheker;

        public InboxCheckerActivity() : base()
        { }

        public InboxCheckerActivity(System.IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        { } 

        protected override void FindControls()
        {
            base.FindControls();

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.ActivityInboxCheker_Toolbar);
            if (toolbar != null)
            {
                _closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.ActivityInboxCheker_Toolbar_Close_Button);
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.ActivityInboxCheker_Toolbar_Title_TextView);
            }
        }

        /// <summary>
        /// Reacts only when ShouldLoadPage becomes true; a change to false leaves the current page
        /// as it is. ViewModel is taken as non-null once property changes arrive.
        /// </summary>
        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            if (propertyName == nameof(ViewModel.ShouldLoadPage) && ViewModel!.ShouldLoadPage)
            {
                SetTitle(ViewModel.Title);
                SetupFragment();
            }
        }

        /// <summary>
        /// A null or empty title keeps whatever title text the layout already shows.
        /// </summary>
        private void SetTitle(string? title)
        {
            if (_titleTextView != null && !string.IsNullOrEmpty(title))
            {
                _titleTextView.Text = title;
            }
        }

        /// <summary>
        /// Replace removes any fragment already in the frame, so a second load swaps in a new one.
        /// CommitAllowingStateLoss lets the commit go through even after the activity state has
        /// been saved, instead of throwing; such a change may then be missing once the activity is
        /// restored.
        /// </summary>
        private void SetupFragment()
        {
            _actionFragment = new ActionFragment(
                imageId: Resource.Drawable.icon_inbox_checker,
                mainInformation: ViewModel?.MainInformation,
                description: ViewModel?.Description,
                orientation: Android.Widget.Orientation.Vertical);

            SupportFragmentManager?.BeginTransaction()
                .Replace(Resource.Id.ActivityInboxCheker_FrameLayout, _actionFragment, InboxCheckerFragmentTag)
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

        private void CloseButtonOnClick(object? sender, System.EventArgs e)
        {
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.CloseAsyncCommand.ExecuteAsync(), 
                (ViewModel as DradaDor.Base.ViewModels.ViewModelBase)?.ErrorHandler);
        }

        /// <summary>
        /// The base back handling is not called, so the back key alone does not close the screen;
        /// closing is left to the close command.
        /// </summary>
        public override void OnBackPressed()
        {
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.CloseAsyncCommand.ExecuteAsync(), 
                (ViewModel as DradaDor.Base.ViewModels.ViewModelBase)?.ErrorHandler);
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            return new DeepLinkingParameterReader(intent);
        }

        /// <summary>
        /// The fragment is disposed together with the toolbar views, and each field is cleared so a
        /// repeated cleanup skips it.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _closeButton?.Dispose();
            _closeButton = null;

            _titleTextView?.Dispose();
            _titleTextView = null;

            _actionFragment?.Dispose();
            _actionFragment = null;
        }
    }
}
