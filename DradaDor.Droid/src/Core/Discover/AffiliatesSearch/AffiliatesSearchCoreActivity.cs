/*
 * Runs the affiliates search screen: a search field, an OK button, a back button and a
 * pull-to-refresh layout used as a loader. It has two component fragments, a results list and a
 * service-error view. Typing, tapping the field, OK and back each run a view model command without
 * awaiting it, and failures go to the view model's ErrorHandler. View model changes come back
 * through OnViewModelPropertyChanged and UpdateBindings to set the field's text and the OK
 * button's enabled state. Results leave through AffiliatesSearchCoreResultWriter for the result
 * request code.
 */
using System;
using System.Diagnostics;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Text;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Discover.Affiliates;
using DradaDor.Core.Modules.Discover.AffiliatesSearch;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;
using DradaDor.Droid.Base.ComponentFragments;
using DradaDor.Droid.Core.Discover.AffiliatesSearch.Affiliates;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using DradaDor.Models;
using Button = Android.Widget.Button;

namespace DradaDor.Droid.Core.Discover.AffiliatesSearch;

[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
public class AffiliatesSearchCoreActivity : ActivityWithComponentsBase<AffiliatesSearchViewModel>
{
    private AppCompatImageButton _backButton;
    private Button _okButton;
    private EditText _searchEntry;
    private SwipeRefreshLayout _swipeRefreshLayout;
    /// <summary>
    /// Kept so ShowLoader can check whether a service error is currently shown.
    /// </summary>
    private ServiceErrorComponentFragment _serviceErrorComponentFragment;
    #region Implementation of ActivityWithViewModelBase

    #region Properties

    protected override int LayoutId { get; } = Resource.Layout.AffiliatesSearchCore_Activity;

    protected override int? LoaderAnimationId { get; } = 2131362223;

    /// <summary>
    /// Matches the two fragments added in InitializeComponentFragments.
    /// </summary>
    protected override int ComponentFragmentCount { get; } = 2;

    #endregion Properties

    #region Constructors

    public AffiliatesSearchCoreActivity() { }

    public AffiliatesSearchCoreActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

    #endregion Constructors

    protected override void InitializeComponentFragments()
    {
        base.InitializeComponentFragments();
        var affiliatesComponentFragment = new Affiliates.AffiliatesComponentFragment();
        ComponentFragments.Add(affiliatesComponentFragment);
        _serviceErrorComponentFragment = new ServiceErrorComponentFragment(SupportFragmentManager);
        _serviceErrorComponentFragment.ErrorViewHasImage = false;
        ComponentFragments.Add(_serviceErrorComponentFragment);
    }
    
    protected override void FindControls()
    {
        base.FindControls();

        _backButton = FindViewById<AppCompatImageButton>(Resource.Id.affiliatesSearchCore_back_button);
        _okButton = FindViewById<Button>(Resource.Id.affiliatesSearchCore_okButton);
        _searchEntry = FindViewById<AppCompatEditText>(Resource.Id.affiliatesSearchCore_searchEntry);
        _swipeRefreshLayout = FindViewById<SwipeRefreshLayout>(Resource.Id.fragment_SwipeRefreshLayout);
    }

    protected override void SetupControls()
    {
        base.SetupControls();
        if (_searchEntry != null)
        {
            _searchEntry.Hint = Strings.Affiliates_Search_Searchbar_PlaceHolder;
            _searchEntry.RequestFocus();
        }
    }

    protected override IParameterWriter GetParameterWriterFor(int requestCode, Intent intent)
    {
        // Only the result request gets the search-specific writer; every other request code keeps
        // the base writer.
        if (requestCode != (int)AffiliatesSearchCoreNextRequests.ResultRequest)
        {
            return base.GetParameterWriterFor(requestCode, intent);
        }

        IParameterWriter writer = new AffiliatesSearchCoreResultWriter(intent);
        return writer;
    }

    protected override void SubscribeToViewEvents()
    {
        base.SubscribeToViewEvents();
        if (_backButton != null)
        {
            _backButton.Click += OnBackButtonClick;
        }

        if (_okButton != null)
        {
            _okButton.Click += OnOkButtonClick;
        }

        if (_searchEntry != null)
        {
            _searchEntry.Click += SearchEntry_Click;
            _searchEntry.TextChanged += SearchEntry_TextChanged;
            // RemoveCancel in UnsubscribeFromViewEvents undoes AddCancel. The two methods must
            // keep the same handlers in step, or a handler stays attached and fires twice after a
            // resubscribe.
            _searchEntry.AddCancel();
        }
    }

    private void SearchEntry_Click(object sender, EventArgs e)
    {
        var result = ViewModel?.ClickOnSearchAsync?.ExecuteAsync();
        result?.FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
    }

    protected override void UnsubscribeFromViewEvents()
    {
        base.UnsubscribeFromViewEvents();
        if (_backButton != null)
        {
            _backButton.Click -= OnBackButtonClick;
        }

        if (_okButton != null)
        {
            _okButton.Click -= OnOkButtonClick;
        }

        if (_searchEntry != null)
        {
            _searchEntry.Click -= SearchEntry_Click;
            _searchEntry.TextChanged -= SearchEntry_TextChanged;
            _searchEntry.RemoveCancel();
        }
    }

    protected override void UpdateBindings()
    {
        base.UpdateBindings();
        // Applies the current view model state in full; OnViewModelPropertyChanged then refreshes
        // each part only when its own property changes.
        UpdateCanValidateSearchQuery();
        UpdateTextEntry();
    }

    protected override void OnViewModelPropertyChanged(string propertyName)
    {
        base.OnViewModelPropertyChanged(propertyName);

        if (ViewModel == null)
        {
            return;
        }
        switch (propertyName)
        {
            case nameof(AffiliatesSearchViewModel.CanValidateSearchQuery):
                UpdateCanValidateSearchQuery();
                break;
            case nameof(AffiliatesSearchViewModel.SearchQuery):
                UpdateTextEntry();
                break;
        }
    }

    protected override void EnableControls()
    {
        base.EnableControls();

        // Re-applied after the base call so the OK button ends up with the view model's
        // CanValidateSearchQuery, whatever state the base call left it in.
        UpdateCanValidateSearchQuery();
    }

    protected override void DisableControls()
    {
        base.DisableControls();

        // Same re-application as in EnableControls.
        UpdateCanValidateSearchQuery();
    }

    private void UpdateCanValidateSearchQuery()
    {
        if (_okButton == null || ViewModel == null)
        {
            return;
        }
        _okButton.Enabled = ViewModel.CanValidateSearchQuery;
    }

    private void UpdateTextEntry()
    {
        if (_searchEntry == null || ViewModel == null)
        {
            return;
        }

        // Assigning Text raises TextChanged, so this also runs SearchAffiliatesAsyncCommand with
        // the view model's query.
        _searchEntry.Text = ViewModel.SearchQuery;
        if (_searchEntry.Text != null)
        {
            // Moves the cursor to the end after the text is replaced; for a 5-character query the
            // cursor goes to index 5.
            _searchEntry.SetSelection(_searchEntry.Text.Length);
        }
    }

    private void SearchEntry_TextChanged(object sender, TextChangedEventArgs e)
    {
        // The field's new full text, not just the changed characters; null if the event carries no
        // text.
        var txt = e?.Text?.ToString();
        // Runs on every text change; the task is not awaited, and its failures go to ErrorHandler.
        var result = ViewModel?.SearchAffiliatesAsyncCommand?.ExecuteNonBlockingAsync(txt);
        result?.FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
    }

    private void OnOkButtonClick(object sender, EventArgs e)
    {
        var result = ViewModel?.ValidateSearchAsyncCommand?.ExecuteAsync();
        result?.FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
    }

    private void OnBackButtonClick(object sender, EventArgs e)
    {
        var result = ViewModel?.BackAsyncCommand?.ExecuteAsync();
        result?.FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
    }

    protected override void ShowLoader()
    {

       // While the error fragment reports a ServiceErrorKind other than None, the base loader is
       // shown instead of the swipe spinner.
       if (_serviceErrorComponentFragment?.ComponentViewModel != null && _serviceErrorComponentFragment.ComponentViewModel.ServiceErrorKind != ServiceErrorKind.None)
        {
            base.ShowLoader();
            return;
        }

        // Post puts the change on the view's message queue, so it runs on the UI thread after any
        // pending work there.
        _swipeRefreshLayout?.Post(StartRefreshing);
    }

    protected override void HideLoader()
    {
        // Hides both loaders, because HideLoader does not know which one ShowLoader picked.
        base.HideLoader();
        _swipeRefreshLayout?.Post(FinishRefreshing);
    }

    private void StartRefreshing()
    {
        if (_swipeRefreshLayout == null)
        {
            return;
        }
        // The layout is enabled only while refreshing, so outside a load the user cannot pull to
        // refresh.
        _swipeRefreshLayout.Enabled = true;
        _swipeRefreshLayout.Refreshing = true;
    }

    private void FinishRefreshing()
    {
        if (_swipeRefreshLayout != null)
        {
            _swipeRefreshLayout.Refreshing = false;
            _swipeRefreshLayout.Enabled = false;
        }
    }

    protected override void OnPause()
    {
        base.OnPause();
        // Each time the screen pauses, this hides the keyboard opened by the focused search field
        // and logs the current search string. The log command's task is not awaited.
        KeyboardHelper.HideSoftKeyboard(this);
        ViewModel?.LogSearchStringAsyncCommand?.ExecuteAsync();
    }

    protected override void Cleanup()
    {
        base.Cleanup();
        // Only the swipe layout is disposed; the other controls are just dereferenced.
        _serviceErrorComponentFragment = null;
        _backButton = null;
        _okButton = null;
        _searchEntry = null;
        if (_swipeRefreshLayout != null)
        {
            _swipeRefreshLayout.Dispose();
            _swipeRefreshLayout = null;
        }
    }

    #endregion Implementation of ActivityWithViewModelBase
}
