/*
 * Shows a list of expiring balance amounts on a portrait screen with pull-to-refresh, a toolbar
 * title and a back button. FindControls looks up the views and SetupControls sets them up, and the
 * click handler is attached and detached in pairs. When the view model reports a new
 * BalanceDetailCellViewModels list, a non-empty list goes to the adapter and an empty one shows a
 * placeholder fragment inside a frame. When loading ends, the adapter gets the list again and the
 * base error view is updated.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using Java.Lang;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.BalanceDetails;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.BalanceDetails
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class BalanceDetailListActivity : ListActivityWithRetryBase<BalanceDetailsViewModel>
    {
        /// <summary>
        /// Tag that registers the placeholder fragment with the fragment manager, so a later empty
        /// result finds and reuses the same fragment instead of adding another.
        /// </summary>
        private const string NoBalanceDetailsFragmentTag = nameof(NoBalanceDetailsFragmentTag);

        private AppCompatImageButton _backButton;
        private BalanceDetailListAdapter _balanceDetailListAdapter;
        private RecyclerView _balanceDetailListRecyclerView;
        private TextView _balanceDetailListTitleTextView;
        private FrameLayout _noBalanceDetailsFrameLayout;
        #region SignatureType: Property

        protected override int LayoutId =>
            Resource.Layout.BalanceDetailListActivity;

        protected override int? LoaderAnimationId =>
            Resource.Id.balanceDetailListActivity_loader;

        protected override int? ErrorViewId =>
            Resource.Id.balanceDetailListActivity_error_view;

        protected override RecyclerView ListRecyclerView =>
            _balanceDetailListRecyclerView;
        #endregion
        #region SignatureType: Constructor
        public BalanceDetailListActivity()
        {
        }

        /// <summary>
        /// Xamarin.Android uses this constructor when it needs a managed peer for an existing Java
        /// object; it only forwards the handle.
        /// </summary>
        public BalanceDetailListActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        #endregion
        #region SignatureType: Method
        protected override void FindControls()
        {
            base.FindControls();

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbarLayout_toolbar);
            // The toolbar is optional: without it the title and back button fields stay null, and
            // the null checks skip every later use of them.
            if (toolbar != null)
            {
                SetSupportActionBar(toolbar);
                _balanceDetailListTitleTextView = toolbar.FindViewById<TextView>(Resource.Id.toolbar_title);
                _backButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.toolbarLayout_toolbar_backButton);
            }

            SwipeRefreshLayout = FindViewById<SwipeRefreshLayout>(Resource.Id.balanceDetailListActivity_swipeRefreshLayout);
            _balanceDetailListRecyclerView = FindViewById<RecyclerView>(Resource.Id.balanceDetailListActivity_recyclerView);
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent) =>
            new CardParameterReader(intent);

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_balanceDetailListTitleTextView != null)
            {
                _balanceDetailListTitleTextView.Text = Strings.BalanceDetails_Expiring_Amounts;
            }

            var linearLayoutManager = new LinearLayoutManager(this);
            // The adapter starts with no data, so ItemCount is 0 until SetData supplies the view
            // model's list.
            _balanceDetailListRecyclerView?.SetLayoutManager(linearLayoutManager);

            _balanceDetailListAdapter = new BalanceDetailListAdapter();
            _balanceDetailListRecyclerView?.SetAdapter(_balanceDetailListAdapter);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_backButton != null)
            {
                _backButton.Click += BackButtonOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            if (_backButton != null)
            {
                _backButton.Click -= BackButtonOnClick;
            }

            base.UnsubscribeFromViewEvents();
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            if (propertyName == nameof(ViewModel.BalanceDetailCellViewModels))
            {
                SetBalanceDetailsListView();
            }
        }

        private void SetBalanceDetailsListView()
        {
            // A null list means nothing has loaded yet, so neither the list nor the placeholder is
            // touched; an empty list is a separate case and shows the placeholder.
            if (ViewModel?.BalanceDetailCellViewModels is null)
            {
                return;
            }

            if (ViewModel?.BalanceDetailCellViewModels?.Count > 0)
            {
                _balanceDetailListAdapter?.SetData(ViewModel?.BalanceDetailCellViewModels);
                // Only SetNoBalanceDetailsView fills the frame field, so while no empty result has
                // occurred this hide call does nothing and the frame keeps the visibility set in
                // the layout.
                SetNoBalanceDetailsViewVisibility(false);
            }
            else
            {
                // Example: a result with 0 items attaches the placeholder and shows its frame; a
                // later result with 3 items fills the adapter and hides that frame.
                SetNoBalanceDetailsView();
                SetNoBalanceDetailsViewVisibility(true);
            }
        }

        private void SetNoBalanceDetailsView()
        {
            _noBalanceDetailsFrameLayout = FindViewById<FrameLayout>(Resource.Id.noBalanceDetailsFrameLayout_frameLayout);

            // The lookup by tag makes repeated empty results reuse one instance; the cast assumes
            // that any fragment under that tag is a NoBalanceDetailsFragment.
            var noBalanceDetailsFragment = (NoBalanceDetailsFragment)SupportFragmentManager.FindFragmentByTag(NoBalanceDetailsFragmentTag) ??
                                           new NoBalanceDetailsFragment();

            // Replace leaves only this fragment in the frame; CommitAllowingStateLoss lets the
            // transaction go through after the activity has saved its state, where a plain Commit
            // would throw.
            SupportFragmentManager
                .BeginTransaction()
                .Replace(Resource.Id.noBalanceDetailsFrameLayout_frameLayout, noBalanceDetailsFragment, NoBalanceDetailsFragmentTag)
                .CommitAllowingStateLoss();

            noBalanceDetailsFragment.SetView();
        }

        private void SetNoBalanceDetailsViewVisibility(bool isFrameVisible)
        {
            if (_noBalanceDetailsFrameLayout != null)
            {
                _noBalanceDetailsFrameLayout.Visibility = isFrameVisible ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        protected override void OnViewModelIsBusyChanged(bool busy)
        {
            base.OnViewModelIsBusyChanged(busy);

            // Once loading ends, the adapter receives the current list again, even if it is null
            // or empty, so ItemCount matches it; then the base error view is refreshed.
            if (!busy)
            {
                _balanceDetailListAdapter?.SetData(ViewModel?.BalanceDetailCellViewModels);
                SetErrorView();
            }
        }

        private void BackButtonOnClick(object? sender, EventArgs e)
        {
            Finish();
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            // The adapter and the frame are disposed as Java-backed objects; the other view
            // references are only dropped.
            _balanceDetailListAdapter?.Dispose();
            _balanceDetailListAdapter = null;

            _backButton = null;

            _balanceDetailListRecyclerView = null;

            _balanceDetailListTitleTextView = null;

            _noBalanceDetailsFrameLayout?.Dispose();
            _noBalanceDetailsFrameLayout = null;
        }
        #endregion
    }
}
