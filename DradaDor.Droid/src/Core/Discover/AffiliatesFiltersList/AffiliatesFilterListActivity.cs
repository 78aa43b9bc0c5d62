/*
 * Hosts the affiliates filter screen: a title, a cancel button, an apply button and two component
 * fragments, one for service errors and one holding the filter list. Apply and cancel both hand
 * off to the view model's async commands without awaiting them, passing its error handler. The
 * apply button's visibility follows the view model's IsApplyButtonVisible and is refreshed on
 * every full binding pass and whenever that property changes. Its enabled state follows the base
 * class's enable and disable calls. Incoming parameters are read from the intent with a
 * product-list reader, and results for request code 0 are written with an affiliates search
 * writer.
 */
using System;
using Android.App;
using Android.Content.PM;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Discover.AffiliatesFiltersList;
using DradaDor.Droid.Base;
using DradaDor.Droid.Base.ComponentFragments;
using DradaDor.Droid.Core.Discover.AffiliatesFiltersList.Filters;
using DradaDor.Droid.Core.Discover.AffiliatesSearch;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.Discover.AffiliatesFiltersList
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class AffiliatesFilterListActivity : ActivityWithComponentsBase<AffiliatesFiltersViewModel>
    {
        private Android.Widget.TextView _affiliatesFilterTitleTextView;
        private AppCompatImageButton _cancelButton;
        private AppCompatImageButton _applyButton;
        
        protected override int LayoutId => Resource.Layout.activity_affiliates_filter_list;

        protected override int? LoaderAnimationId => Resource.Id.loader_bar;
        
        public AffiliatesFilterListActivity()
        {
        }

        public AffiliatesFilterListActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        /// <summary>
        /// Keep this equal to the number of fragments that InitializeComponentFragments adds,
        /// currently two.
        /// </summary>
        protected override int ComponentFragmentCount => 2;

        protected override void InitializeComponentFragments()
        {
            base.InitializeComponentFragments();

            // The error fragment is added before the filters fragment and receives the support
            // fragment manager.
            var errorComponentFragment = new ServiceErrorComponentFragment(SupportFragmentManager);
            ComponentFragments.Add(errorComponentFragment);

            var filtersComponentFragment = new FiltersComponentFragment();
            ComponentFragments.Add(filtersComponentFragment);
        }

        protected override void FindControls()
        {
            base.FindControls();

            _affiliatesFilterTitleTextView = FindViewById<Android.Widget.TextView>(Resource.Id.affiliate_filter_title);
            _cancelButton = FindViewById<AppCompatImageButton>(Resource.Id.inset_toolbar_close_button);
            _applyButton = FindViewById<AppCompatImageButton>(Resource.Id.inset_toolbar_selection_button);
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            
            if (_affiliatesFilterTitleTextView is not null)
            {
                _affiliatesFilterTitleTextView.Text = Strings.Affiliates_Filters_Title;
            }
        }
        
        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            UpdateApplyButtonVisibility();
        }
        
        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);
            
            if (propertyName == nameof(AffiliatesFiltersViewModel.IsApplyButtonVisible))
            {
                UpdateApplyButtonVisibility();
            }
        }
        
        private void UpdateApplyButtonVisibility()
        {
            if (_applyButton is not null)
            {
                // Gone rather than Invisible, so a hidden apply button also gives up its space in
                // the layout.
                _applyButton.Visibility = ViewModel.IsApplyButtonVisible ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
            }
        }
        
        private void OnCancelButtonClick(object sender, EventArgs e)
        {
            Close();
        }
        
        private void ApplyButtonOnClick(object sender, EventArgs e)
        {
            // Runs the apply command without awaiting it, passing the view model's error handler
            // along for failures.
            TaskUtilities.FireAndForgetSafeAsync(ViewModel.ApplyAsyncCommand.ExecuteAsync(), ViewModel.ErrorHandler);
        }

        public override void OnBackPressed()
        {
            // The base back handling runs first, then the same cancel command that the close
            // button uses.
            base.OnBackPressed();

            Close();
        }

        private void Close()
        {
            // With no bound view model there is no cancel command to run, so the method returns.
            if (ViewModel is null) return;
            
            TaskUtilities.FireAndForgetSafeAsync(ViewModel.CancelAsyncCommand.ExecuteAsync(), ViewModel.ErrorHandler);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_cancelButton is not null)
            {
                _cancelButton.Click += OnCancelButtonClick;
            }
            
            if (_applyButton is not null)
            {
                _applyButton.Click += ApplyButtonOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_cancelButton is not null)
            {
                _cancelButton.Click -= OnCancelButtonClick;
            }
            
            if (_applyButton is not null)
            {
                _applyButton.Click -= ApplyButtonOnClick;
            }
        }
        
        protected override void DisableControls()
        {
            base.DisableControls();
            
            if (_applyButton is not null)
            {
                // Turning apply off together with the base controls keeps it from being tapped
                // while the screen's controls are disabled.
                _applyButton.Enabled = false;
            }
        }
        
        protected override void EnableControls()
        {
            base.EnableControls();

            if (_applyButton is not null)
            {
                _applyButton.Enabled = true;
            }
        }

        protected override IParameterWriter GetParameterWriterFor(int requestCode, Android.Content.Intent intent)
        {
            switch (requestCode)
            {
                // Request code 0 gets a writer that wraps the returned intent as an affiliates
                // search result; every other code falls back to the base writer.
                case 0:
                    
                    var affiliatesWriter = new AffiliatesSearchCoreResultWriter(intent);
                    return affiliatesWriter;

                default:

                    return base.GetParameterWriterFor(requestCode, intent);
            }
        }
        
        protected override IParameterReader GetParameterReaderFor(Android.Content.Intent intent)
        {
            // Parameters passed into this screen are read from its intent with the product-list
            // reader.
            return new ProductListParameterReader(intent);
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            // Dropping the widget references after the base cleanup leaves the activity holding no
            // views once it is torn down.
            _affiliatesFilterTitleTextView = null;
            _cancelButton = null;
            _applyButton = null;
        }
    }
}
