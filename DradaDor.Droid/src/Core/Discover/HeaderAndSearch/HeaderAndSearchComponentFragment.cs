/*
 * Drives the toolbar and search controls from a HeaderAndSearchComponentViewModel. FindControls
 * installs the layout's toolbar as the activity's support action bar and collects the title,
 * filter, search, search-bar, text-field and search-here views. SetupControls and UpdateBindings
 * push view-model state into these views, while each property-change notification updates only one
 * control. Taps start view-model async commands without awaiting them, passing the view model's
 * ErrorHandler to FireAndForgetSafeAsync. The search-here button is driven from outside through
 * UpdateSearchHereButtonText, HideSearchAffiliateButton and UpdateMapAction.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Discover;
using DradaDor.Core.Modules.Discover.HeaderAndSearch;
using DradaDor.Droid.Base.ComponentFragments;
using System;

namespace DradaDor.Droid.Core.Discover.HeaderAndSearch
{
    public class HeaderAndSearchComponentFragment : ComponentFragmentBase<HeaderAndSearchComponentViewModel>
    {
        /// <summary>
        /// The hosting activity is needed so the toolbar can be registered with it. FindControls
        /// casts it to AppCompatActivity for this.
        /// </summary>
        private readonly Activity _activity;

        private TextView _discoverTitleTextView;
        private AppCompatImageButton _filterButton;
        private AppCompatImageButton _searchButton;
        private LinearLayout _searchBar;
        private AppCompatEditText _searchEditText;
        private AppCompatButton _searchHereButton;
        /// <summary>
        /// Holds the last map state passed to UpdateMapAction and is the argument for the
        /// search-here command. A tap on search-here does nothing while it is null, and Cleanup
        /// resets it.
        /// </summary>
        private MapActionStatus _mapAction;

        public HeaderAndSearchComponentFragment(Activity currentActivity)
        {
            _activity = currentActivity;
        }

        public override void FindControls(View view)
        {
            base.FindControls(view);

            // The title and filter button are looked up inside the toolbar, so both stay null when
            // the layout has no toolbar. The remaining controls are found on the root view.
            var toolbar = view.FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            if (toolbar != null)
            {
                ((AndroidX.AppCompat.App.AppCompatActivity)_activity).SetSupportActionBar(toolbar);

                _discoverTitleTextView = toolbar.FindViewById<TextView>(Resource.Id.discoverTitleTextView);
                _filterButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.filterButton);
            }

            _searchButton = view.FindViewById<AppCompatImageButton>(Resource.Id.searchButton);
            _searchBar = view.FindViewById<LinearLayout>(Resource.Id.searchBar);
            _searchEditText = view.FindViewById<AppCompatEditText>(Resource.Id.searchEditText);
            _searchHereButton = view.FindViewById<AppCompatButton>(Resource.Id.searchHereButton);
        }

        public override void SetupControls(View view)
        {
            base.SetupControls(view);

            // With a null view model, the title becomes null and the filter button is hidden.
            UpdatePageTitle(ComponentViewModel?.SelectedAffiliateFilterTitle);
            UpdateFilterButton(ComponentViewModel?.ShowFilterButton ?? false);
            // The search-here button starts hidden and empty until UpdateSearchHereButtonText is
            // called.
            HideSearchAffiliateButton();
        }

        /// <summary>
        /// Only the filter and search buttons are enabled here. The text field and search-here
        /// button keep whatever state they have.
        /// </summary>
        public override void EnableControls()
        {
            base.EnableControls();

            if (_filterButton != null)
            {
                _filterButton.Enabled = true;
            }

            if (_searchButton != null)
            {
                _searchButton.Enabled = true;
            }
        }

        /// <summary>
        /// Mirrors EnableControls and touches the same two buttons only.
        /// </summary>
        public override void DisableControls()
        {
            base.DisableControls();

            if (_filterButton != null)
            {
                _filterButton.Enabled = false;
            }

            if (_searchButton != null)
            {
                _searchButton.Enabled = false;
            }
        }

        protected override void OnComponentViewModelPropertyChanged(string propertyName)
        {
            base.OnComponentViewModelPropertyChanged(propertyName);

            // This guard protects the property reads below; the base class has already received
            // the notification by this point.
            if (ComponentViewModel == null)
            {
                return;
            }

            // Each branch refreshes a single control, and property names not listed here are
            // ignored.
            if (propertyName == nameof(ComponentViewModel.SelectedAffiliateFilterTitle))
            {
                UpdatePageTitle(ComponentViewModel.SelectedAffiliateFilterTitle);
            }
            else if (propertyName == nameof(ComponentViewModel.ShowFilterButton))
            {
                UpdateFilterButton(ComponentViewModel.ShowFilterButton);
            }
            else if (propertyName == nameof(ComponentViewModel.ShouldDisplaySearchButton))
            {
                UpdateDisplaySearchButton(ComponentViewModel.ShouldDisplaySearchButton);
            }
            else if (propertyName == nameof(ComponentViewModel.ShouldDisplaySearchBar))
            {
                UpdateDisplaySearchBar(ComponentViewModel.ShouldDisplaySearchBar);
            }
            else if (propertyName == nameof(ComponentViewModel.SearchQuery))
            {
                UpdateSearchQuery();
            }
        }

        /// <summary>
        /// Text is cleared as well as hidden, so a later UpdateSearchHereButtonText call must
        /// supply the label again.
        /// </summary>
        public void HideSearchAffiliateButton()
        {
            if (_searchHereButton != null)
            {
                _searchHereButton.Text = string.Empty;
                _searchHereButton.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// This only stores the value; nothing on screen changes until the search-here button is
        /// tapped.
        /// </summary>
        public void UpdateMapAction(MapActionStatus mapAction)
        {
            _mapAction = mapAction;
        }

        /// <summary>
        /// Setting the text also makes the button visible, so labelling and showing happen in one
        /// call.
        /// </summary>
        public void UpdateSearchHereButtonText(string text)
        {
            if (_searchHereButton != null)
            {
                _searchHereButton.Text = text;
                _searchHereButton.Visibility = ViewStates.Visible;
            }
        }

        public override void UpdateBindings()
        {
            base.UpdateBindings();

            // This repeats the SetupControls updates and also refreshes the search button, bar and
            // query. It leaves the search-here button alone, so a visible one survives rebinding.
            UpdatePageTitle(ComponentViewModel?.SelectedAffiliateFilterTitle);
            UpdateFilterButton(ComponentViewModel?.ShowFilterButton ?? false);
            UpdateDisplaySearchButton(ComponentViewModel?.ShouldDisplaySearchButton ?? false);
            UpdateDisplaySearchBar(ComponentViewModel?.ShouldDisplaySearchBar ?? false);
            UpdateSearchQuery();
        }

        private void UpdatePageTitle(string title)
        {
            if (_discoverTitleTextView != null)
            {
                _discoverTitleTextView.Text = title;
            }
        }

        private void UpdateFilterButton(bool showFilterButton)
        {
            if (_filterButton != null)
            {
                _filterButton.Visibility = showFilterButton ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        private void UpdateDisplaySearchButton(bool shouldDisplaySearchButton)
        {
            if (_searchButton != null)
            {
                _searchButton.Visibility = shouldDisplaySearchButton ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        private void UpdateDisplaySearchBar(bool shouldDisplaySearchBar)
        {
            if (_searchBar == null)
            {
                return;
            }

            if (shouldDisplaySearchBar)
            {
                _searchBar.Visibility = ViewStates.Visible;

                // GetCompoundDrawables returns the left, top, right and bottom drawables in that
                // order, so index 2 is the right-hand one, which is wired to the cancel-search
                // command. An alpha of 255 makes it fully opaque.
                var rightDrawable = _searchEditText?.GetCompoundDrawables();
                if (rightDrawable != null && rightDrawable.Length >= 2)
                {
                    rightDrawable[2].Alpha = 255;
                }
            }
            else
            {
                // Hiding the bar leaves the drawable's alpha unchanged.
                _searchBar.Visibility = ViewStates.Gone;
            }
        }

        private void UpdateSearchQuery()
        {
            if (_searchEditText != null)
            {
                // Assigning Text replaces whatever is in the field with the view model's query.
                _searchEditText.Text = ComponentViewModel?.SearchQuery;
            }
        }

        /// <summary>
        /// Each handler is attached only if its control was found. UnsubscribeFromViewEvents
        /// removes the same set, so the two lists must stay matched to avoid duplicate handlers.
        /// </summary>
        public override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_filterButton != null)
            {
                _filterButton.Click += OnFilterButtonClick;
            }

            if (_searchHereButton != null)
            {
                _searchHereButton.Click += OnSearchHereButtonClick;
            }

            if (_searchButton != null)
            {
                _searchButton.Click += OnSearchButtonClick;
            }

            if (_searchEditText != null)
            {
                _searchEditText.Click += OnSearchEditTextClick;
                // The right-drawable tap is registered through a callback setter rather than an
                // event. UnsubscribeFromViewEvents passes null to remove it.
                _searchEditText.OnRightDrawableClicked(OnSearchEditTextRightDrawableClick);
            }
        }

        public override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_filterButton != null)
            {
                _filterButton.Click -= OnFilterButtonClick;
            }

            if (_searchHereButton != null)
            {
                _searchHereButton.Click -= OnSearchHereButtonClick;
            }

            if (_searchButton != null)
            {
                _searchButton.Click -= OnSearchButtonClick;
            }

            if (_searchEditText != null)
            {
                _searchEditText.Click -= OnSearchEditTextClick;
                _searchEditText.OnRightDrawableClicked(null);
            }
        }

        private void OnFilterButtonClick(object sender, EventArgs e)
        {
            ComponentViewModel?.NavigateToFilterListAsyncCommand?.ExecuteAsync()
                .FireAndForgetSafeAsync(ComponentViewModel?.ErrorHandler);
        }

        private void OnSearchHereButtonClick(object sender, EventArgs e)
        {
            // The tap is ignored until UpdateMapAction has supplied a map action. After that, the
            // stored action is the command's argument.
            if (_mapAction != null)
            {
                ComponentViewModel?.SearchHereOrLoadMoreAsyncCommand?.ExecuteAsync(_mapAction)
                    .FireAndForgetSafeAsync(ComponentViewModel?.ErrorHandler);
            }
        }

        private void OnSearchButtonClick(object sender, EventArgs e)
        {
            ComponentViewModel?.SearchAsyncCommand?.ExecuteAsync()
                .FireAndForgetSafeAsync(ComponentViewModel?.ErrorHandler);
        }

        /// <summary>
        /// A tap on the field body runs SearchQueryAsyncCommand, while a tap on its right drawable
        /// runs CancelSearchAsyncCommand instead.
        /// </summary>
        private void OnSearchEditTextClick(object sender, EventArgs e)
        {
            ComponentViewModel?.SearchQueryAsyncCommand?.ExecuteAsync()
                .FireAndForgetSafeAsync(ComponentViewModel?.ErrorHandler);
        }

        private void OnSearchEditTextRightDrawableClick(EditText obj)
        {
            ComponentViewModel?.CancelSearchAsyncCommand?.ExecuteAsync()
                .FireAndForgetSafeAsync(ComponentViewModel?.ErrorHandler);
        }

        /// <summary>
        /// Each control found is disposed and its field nulled, so the null checks in the update
        /// and event methods skip them from then on.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            if (_discoverTitleTextView != null)
            {
                _discoverTitleTextView.Dispose();
                _discoverTitleTextView = null;
            }

            if (_filterButton != null)
            {
                _filterButton.Dispose();
                _filterButton = null;
            }

            if (_searchHereButton != null)
            {
                _searchHereButton.Dispose();
                _searchHereButton = null;
            }

            if (_searchButton != null)
            {
                _searchButton.Dispose();
                _searchButton = null;
            }

            if (_searchBar != null)
            {
                _searchBar.Dispose();
                _searchBar = null;
            }

            if (_searchEditText != null)
            {
                _searchEditText.Dispose();
                _searchEditText = null;
            }

            // This is reset so a map action from before cleanup cannot be sent by a later
            // search-here tap.
            _mapAction = null;
        }
    }
}
