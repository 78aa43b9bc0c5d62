/*
 * Shows the country list screen for CountrySelectionViewModel: a toolbar with a title and a cancel
 * button above a RecyclerView fed by CountrySelectionAdapter. The adapter is refreshed from the
 * view model's Countries whenever that property changes or the view model stops being busy. A
 * tapped row runs SelectCountryCommand with its country, and cancel runs CancelAsyncCommand. The
 * nested reader and writer classes move data through intents as ints: the selection behaviour on
 * the way in, and the chosen Country as the result for request code 0.
 */
using System;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Droid.Base;
using static DradaDor.Droid.Core.CountrySelection.CountrySelectionAdapter;
using DradaDor.Localization;
using DradaDor.Core.Modules.CountrySelection;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DradaDor.Droid.Core.CountrySelection
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class CountrySelectionActivity : ManagedListActivityBase<CountrySelectionViewModel>
    {
        #region Constants

        /// <summary>
        /// These are the intent extra keys shared by the nested readers and writers; each value is
        /// stored as the int form of its enum.
        /// </summary>
        private const string SelectionBehaviorExtra = "SelectionBehaviorExtra";
        private const string CountryResultExtra = "CountryResultExtra";

        #endregion

        #region Fields

        private TextView _countriesListTitleTextView;
        private AppCompatImageButton _cancelButton;
        private RecyclerView _countryListView;
        private CountrySelectionAdapter _countryAdapter;

        #endregion

        #region Properties

        protected override int LayoutId => Resource.Layout.countrySelection;

        /// <summary>
        /// Hands the country list to the base list activity.
        /// </summary>
        protected override RecyclerView ListRecyclerView => _countryListView;

        #endregion

        #region Constructors

        public CountrySelectionActivity()
        {
        }

        public CountrySelectionActivity(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        #endregion

        #region Base Methods

        protected override void FindControls()
        {
            base.FindControls();

            // If the layout has no toolbar, the title view and cancel button stay null and the
            // action bar is not replaced.
            if (FindViewById<Toolbar>(Resource.Id.toolbar) is Toolbar toolbar)
            {
                SetSupportActionBar(toolbar);

                _countriesListTitleTextView = toolbar.FindViewById<TextView>(Resource.Id.countriesListTitle);
                _cancelButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.cancelButton);
            }

            _countryListView = FindViewById<RecyclerView>(Resource.Id.countryListView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_countriesListTitleTextView != null)
            {
                _countriesListTitleTextView.Text = Strings.CountrySelection_Title;
            }

            // A new adapter, wired to CountryListViewOnItemClick, is created on each SetupControls
            // call; it holds no rows until SetCountryListViewContent supplies them.
            _countryAdapter = new CountrySelectionAdapter(this, CountryListViewOnItemClick);

            _countryListView?.SetAdapter(_countryAdapter);
        }

        protected override IParameterWriter GetParameterWriterFor(int requestCode, Intent intent)
        {
            // Request code 0 writes a CountrySelectionViewModel.Result into the intent; any other
            // code falls back to the base writer.
            if (requestCode == 0)
            {
                return new CountrySelectionResultWriter(intent);
            }

            return base.GetParameterWriterFor(requestCode, intent);
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            return new CountrySelectionParameterReader(intent);
        }

        #endregion

        #region ViewModelBinding Methods

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_cancelButton != null)
            {
                _cancelButton.Click += CancelButtonOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            // Unsubscribes before calling the base, the reverse of the subscribe order.
            if (_cancelButton != null)
            {
                _cancelButton.Click -= CancelButtonOnClick;
            }

            base.UnsubscribeFromViewEvents();
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Only a change of Countries reloads the list; other properties are left to the base.
            if (propertyName == nameof(CountrySelectionViewModel.Countries))
            {
                SetCountryListViewContent();
            }
        }

        protected override void OnViewModelIsBusyChanged(bool busy)
        {
            base.OnViewModelIsBusyChanged(busy);

            // While busy the list is left alone; it reloads each time busy turns false.
            if (busy)
            {
                return;
            }

            SetCountryListViewContent();
        }

        private void SetCountryListViewContent()
        {
            // A null or empty Countries leaves the adapter showing its previous rows; for example,
            // going from 10 countries to an empty list keeps the 10 on screen.
            if (_countryListView == null || ViewModel?.Countries == null || ViewModel.Countries.Count == 0)
            {
                return;
            }

            // The adapter copies the list, so later changes to ViewModel.Countries only appear
            // after the next reload; UseIndexes controls the index letters.
            _countryAdapter.SetData(ViewModel.Countries, ViewModel.UseIndexes);
        }

        #endregion

        #region Life-cycle Methods

        private void CountryListViewOnItemClick(Country selectedCountry)
        {
            // Taps are ignored while the view model has no country list.
            if (ViewModel?.Countries == null)
            {
                return;
            }

            // The selected Country is passed to the command, whose task runs unawaited through
            // FireAndForgetSafeAsync with the view model's ErrorHandler.
            ViewModel.SelectCountryCommand?.ExecuteAsync(selectedCountry).FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        #endregion

        #region Event Handling Methods

        private void CancelButtonOnClick(object sender, System.EventArgs e)
        {
            // Cancel is also fire-and-forget; a null view model or command skips the call
            // entirely.
            ViewModel?.CancelAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        #endregion

        #region ListenerBase.Methods

        protected override void Cleanup()
        {
            base.Cleanup();
            // Disposing the adapter clears its context, callback and rows, and the reference is
            // then dropped.
            _countryAdapter?.Dispose();

            _countryAdapter = null;
        }

        #endregion

        #region Nested classes

        public class CountrySelectionResultReader : ViewModelParameterReaderBase
        {
            public CountrySelectionResultReader(Intent intent)
                : base(intent)
            {
            }

            protected override object ReadInternal(Intent intent)
            {
                // A missing extra yields 0, so the result then holds the Country whose value is 0.
                return new CountrySelectionViewModel.Result
                {
                    Country = (Country)intent.GetIntExtra(CountryResultExtra, 0)
                };
            }
        }

        private class CountrySelectionResultWriter : ViewModelParameterWriterBase
        {
            public CountrySelectionResultWriter(Intent intent)
                : base(intent)
            {
            }

            protected override void WriteInternal(Intent intent, object parameter)
            {
                // A null parameter writes nothing; a parameter of any other type makes the cast
                // throw InvalidCastException.
                var result = (CountrySelectionViewModel.Result)parameter;
                if (result != null)
                {
                    intent.PutExtra(CountryResultExtra, (int)result.Country);
                }
            }
        }

        public class CountrySelectionParameterWriter : ViewModelParameterWriterBase
        {
            public CountrySelectionParameterWriter(Intent intent)
                : base(intent)
            {
            }

            protected override void WriteInternal(Intent intent, object parameter)
            {
                CountrySelectionViewModel.Parameter countrySelectionParameter = (CountrySelectionViewModel.Parameter)parameter;
                if (countrySelectionParameter != null)
                {
                    // The behaviour is stored as an int under SelectionBehaviorExtra, where
                    // CountrySelectionParameterReader reads it back.
                    intent.PutExtra(SelectionBehaviorExtra, (int)countrySelectionParameter.Behavior);
                }
            }
        }

        private class CountrySelectionParameterReader : ViewModelParameterReaderBase
        {
            public CountrySelectionParameterReader(Intent intent)
                : base(intent)
            {
            }

            protected override object ReadInternal(Intent intent)
            {
                // Without the extra, the behaviour falls back to the SelectionBehavior value 0.
                return new CountrySelectionViewModel.Parameter
                {
                    Behavior = (CountrySelectionViewModel.SelectionBehavior)intent.GetIntExtra(SelectionBehaviorExtra, 0)
                };
            }
        }

        #endregion
    }
}
