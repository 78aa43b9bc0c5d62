/*
 * Shows a searchable list of countries for picking a phone prefix and hands the pick to the view
 * model. FindControls looks up the toolbar, search field, list and empty-result text, and
 * SetupControls attaches a PhonePrefixesAdapter to the list. Typing in the search field runs the
 * filter command, and the view model answers through property changes that refill the adapter with
 * either the full Countries list or FilteredCountries. A row tap hides the keyboard and runs the
 * select command. Cleanup disposes each view and the adapter and sets their fields to null.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.CountrySelection;
using DradaDor.Core.Modules.CreateAccount;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Discover;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.CreateAccount
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class CountryPrefixSelectionActivity : ManagedListActivityBase<CountryPrefixSelectionViewModel>
    {
        /// <summary>
        /// Extra keys whose string values are their own names, through nameof.
        /// </summary>
        public const string CountryResultExtra = nameof(CountryResultExtra);
        public const string CountryDisplayOptionResultExtra = nameof(CountryDisplayOptionResultExtra);
        public const string CountrySelectionSourcePageResultExtra = nameof(CountrySelectionSourcePageResultExtra);
        
        EditText _phonePrefixesSearchEditText;
        AppCompatImageButton _cancelButton;
        RecyclerView _phonePrefixesView;
        PhonePrefixesAdapter _phonePrefixesAdapter;
        TextView _noPhoneNumberPrefix;
        
        /// <summary>
        /// The base list activity works with this RecyclerView, which stays null until FindControls
        /// has run.
        /// </summary>
        protected override RecyclerView ListRecyclerView => _phonePrefixesView;

        protected override int LayoutId => Resource.Layout.phonePrefixesBottomSheetLayout;

        public CountryPrefixSelectionActivity()
        {
        }

        /// <summary>
        /// Used by the Xamarin.Android runtime when it wraps an existing Java instance.
        /// </summary>
        public CountryPrefixSelectionActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
        
        protected override void FindControls()
        {
            base.FindControls();

            var searchToolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.phonePrefixesToolbar);
            // Without the toolbar, the search field and cancel button stay null; SetupControls,
            // both subscribe methods and Cleanup check for that.
            if (searchToolbar is not null)
            {
                SetSupportActionBar(searchToolbar);
                _phonePrefixesSearchEditText = searchToolbar.FindViewById<AppCompatEditText>(Resource.Id.searchBarAppCompatEditText);
                _cancelButton = searchToolbar.FindViewById<AppCompatImageButton>(Resource.Id.backButtonAppCompatImageButton);
            }

            _phonePrefixesView = FindViewById<RecyclerView>(Resource.Id.phonePrefixesRecyclerView);
            _noPhoneNumberPrefix = FindViewById<Android.Widget.TextView>(Resource.Id.noCareerByIdTextView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_phonePrefixesSearchEditText is not null)
            {
                _phonePrefixesSearchEditText.Hint = Strings.Affiliates_Search_Searchbar_PlaceHolder;
            }

            // The adapter calls PhonePrefixesViewOnItemClick with the tapped row's Country.
            _phonePrefixesAdapter = new PhonePrefixesAdapter(this, PhonePrefixesViewOnItemClick);
            _phonePrefixesView?.SetAdapter(_phonePrefixesAdapter);
            
            // Unlike the search field, this text view is used without a null check, so the layout
            // must contain it. It starts hidden until a filter returns no rows.
            _noPhoneNumberPrefix.Text = Strings.Affiliates_List_Text_NoAffiliate;
            _noPhoneNumberPrefix.Visibility = ViewStates.Gone;
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_cancelButton is not null)
            {
                _cancelButton.Click += OnCancelButtonClicked;
            }

            if (_phonePrefixesSearchEditText is not null)
            {
                _phonePrefixesSearchEditText.TextChanged += SearchEntry_TextChanged;
                // AddCancel here is paired with RemoveCancel in UnsubscribeFromViewEvents.
                _phonePrefixesSearchEditText.AddCancel();
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_cancelButton is not null)
            {
                _cancelButton.Click -= OnCancelButtonClicked;
            }

            if (_phonePrefixesSearchEditText is not null)
            {
                _phonePrefixesSearchEditText.TextChanged -= SearchEntry_TextChanged;
                _phonePrefixesSearchEditText.RemoveCancel();
            }
        }
        
        /// <summary>
        /// Each text change starts a filter run without waiting for it, and errors go to the view
        /// model's error handler. The filtered rows come back later as a FilteredCountries property
        /// change.
        /// </summary>
        void SearchEntry_TextChanged(object sender, TextChangedEventArgs e)
        {
            var searchText = e.Text.ToString();
            
            ViewModel.FilterCountriesCommand
                     .ExecuteNonBlockingAsync(searchText)
                     .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override IParameterWriter GetParameterWriterFor(int requestCode, Intent intent)
        {
            // Request code 0 gets a CountryPrefixResultWriter over the intent; any other code
            // falls back to the base writer.
            if (requestCode == 0)
            {
                var parameterWriter = new CountryPrefixResultWriter(intent);
                return parameterWriter;
            }
            return base.GetParameterWriterFor(requestCode, intent);
        }
        
        /// <summary>
        /// Every incoming intent is read with CountryPrefixResultReader.
        /// </summary>
        protected override IParameterReader GetParameterReaderFor(Intent intent) => new CountryPrefixResultReader(intent);

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);
            
            // Countries refills the full list, and FilteredCountries goes through the empty-result
            // handling. Other property names reach only the base.
            switch (propertyName)
            {
                case nameof(ViewModel.Countries):
                    SetListData();
                    break;
                
                case nameof(ViewModel.FilteredCountries):
                    SetFilteredListData();
                    break;
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            // Each binding update refills from Countries, so a filtered view is replaced by the
            // full list.
            SetListData();
        }

        void SetListData()
        {
            // Passing true turns on the adapter's alphabetic index letters. The adapter copies the
            // list it gets.
            _phonePrefixesAdapter.SetData(ViewModel.Countries, true);
        }
        
        void SetFilteredListData()
        {
            // A null filter result changes nothing on screen. A result with 0 items hides the list
            // and shows the no-result text, and any count above 0 does the reverse.
            if (ViewModel?.FilteredCountries is not null)
            {
                if (ViewModel.FilteredCountries.Count > 0)
                {
                    _phonePrefixesAdapter.SetData(ViewModel.FilteredCountries, true);
                    _noPhoneNumberPrefix.Visibility = ViewStates.Gone;
                    
                    _phonePrefixesView.Visibility = ViewStates.Visible;
                }
                else
                {
                    _noPhoneNumberPrefix.Visibility = ViewStates.Visible;
                    _phonePrefixesView.Visibility = ViewStates.Gone;
                }
            }
        }

        void OnCancelButtonClicked(object sender, EventArgs e)
        {
            if (ViewModel is null)
            {
                return;
            }

            // The keyboard is hidden only while the search field holds focus.
            if (_phonePrefixesSearchEditText.HasFocus)
            {
                KeyboardHelper.HideSoftKeyboard(this);
            }

            // If CloseCommand is null, the null-conditional operator skips the whole chain, so
            // nothing runs.
            ViewModel.CloseCommand?.ExecuteAsync()
                               .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        void PhonePrefixesViewOnItemClick(Country country)
        {
            // Taps are ignored while Countries is null.
            if(ViewModel?.Countries is null)
            {
                return;
            }
            KeyboardHelper.HideSoftKeyboard(this);

            ViewModel.SelectCountryCommand?.ExecuteAsync(country)
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void Cleanup()
        {
            // Each view and the adapter is disposed and its field set to null, so the
            // null-conditional calls above skip it afterwards.
            base.Cleanup();
            
            _phonePrefixesSearchEditText?.Dispose();
            _phonePrefixesSearchEditText = null;
            
            _phonePrefixesView?.Dispose();
            _phonePrefixesView = null;

            _cancelButton?.Dispose();
            _cancelButton = null;

            _phonePrefixesAdapter?.Dispose();
            _phonePrefixesAdapter = null;

            _noPhoneNumberPrefix?.Dispose();
            _noPhoneNumberPrefix = null;
        }
    }
}
