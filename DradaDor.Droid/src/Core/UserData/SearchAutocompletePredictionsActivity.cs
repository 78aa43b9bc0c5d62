/*
 * Runs an Android screen where the user types an address and picks from autocomplete predictions
 * supplied by the view model. Each text change in the toolbar's search field is pushed into a
 * hand-built Rx observable, throttled to 500 ms, then sent to the predict command with the flag
 * true; the OK button sends the current text at once with false. View model changes to Predictions
 * and ShouldShowNoResult update the adapter, the no-result text and the divider view on the UI
 * thread. Tapping a prediction runs the select command, and cancel runs the close command. Setup
 * and wiring depend on FindControls having filled the view fields, and each field is null-checked
 * before use.
 */
using System;
using System.Reactive.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.UserData;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Droid.Helpers;
using Observer = System.IObserver<string>;
using Task = System.Threading.Tasks.Task;
using Android.Graphics.Drawables;
using DradaDor.Droid.Core.Discover;
using Android.Runtime;
using AndroidX.AppCompat.App;

namespace DradaDor.Droid.Core.UserData
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class SearchAutocompletePredictionsActivity : ManagedListActivityBase<AddressAutocompleteViewModel>
    {
        /// <summary>
        /// Each key's string value is its own identifier through nameof, so code that writes or
        /// reads these intent extras must use the same constants.
        /// </summary>
        public const string AddressAutocompleteStreetNumberExtra = nameof(AddressAutocompleteStreetNumberExtra);
        public const string AddressAutocompleteStreetNameExtra = nameof(AddressAutocompleteStreetNameExtra);
        public const string AddressAutocompleteCityNameExtra = nameof(AddressAutocompleteCityNameExtra);
        public const string AddressAutocompleteCountyCodeExtra = nameof(AddressAutocompleteCountyCodeExtra);
        public const string AddressAutocompleteCountyNameExtra = nameof(AddressAutocompleteCountyNameExtra);
        public const string AddressAutocompleteZipCodeExtra = nameof(AddressAutocompleteZipCodeExtra);
        public const string AddressAutocompleteCountryExtra = nameof(AddressAutocompleteCountryExtra);
        public const string SourcePageExtra = nameof(SourcePageExtra);

        private EditText _addressSearchEditText;
        private RecyclerView _predictionsView;
        private RelativeLayout _recyclerViewParent;
        private AddressAutocompleteAdapter _addressAutocompleteAdapter;
        private AppCompatImageButton _cancelButton;
        private TextView _noResultsFound;
        private ImageView _imageGoogleLogo;
        private View _itemDecorator;
        private AppCompatButton _okButton;
        /// <summary>
        /// Set when the Rx pipeline subscribes and cleared on unsubscribe. InputTextChanged pushes
        /// text through it, so text typed while it is null is dropped.
        /// </summary>
        private Observer _searchFieldOnValueChangedObserver;
        /// <summary>
        /// Disposing this handle stops the throttled callbacks that reach the predict command.
        /// </summary>
        private IDisposable _searchFieldOnValueChangedObservableSubscription;

        /// <summary>
        /// Gives the base list activity the predictions list.
        /// </summary>
        protected override RecyclerView ListRecyclerView => _predictionsView;

        protected override int LayoutId => Resource.Layout.address_autocomplete_screen;

        public SearchAutocompletePredictionsActivity()
        {

        }

        /// <summary>
        /// Constructor the Xamarin runtime uses to wrap an existing Java instance.
        /// </summary>
        public SearchAutocompletePredictionsActivity(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            // The search field and the close and OK buttons live inside the toolbar. Without the
            // toolbar these three fields stay null, and the setup and subscribe steps skip them.
            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            if (toolbar != null)
            {
                SetSupportActionBar(toolbar);
                _addressSearchEditText = toolbar.FindViewById<AndroidX.AppCompat.Widget.AppCompatEditText>(Resource.Id.headerTitle);
                _cancelButton = toolbar.FindViewById<AndroidX.AppCompat.Widget.AppCompatImageButton>(Resource.Id.closeButton);
                _okButton = toolbar.FindViewById<AndroidX.AppCompat.Widget.AppCompatButton>(Resource.Id.okButton);
            }

            _predictionsView = FindViewById<RecyclerView>(Resource.Id.predictions);
            _recyclerViewParent = FindViewById<RelativeLayout>(Resource.Id.recyclerViewParent);
            _noResultsFound = FindViewById<TextView>(Resource.Id.noResultFoundTextView);
            _imageGoogleLogo = FindViewById<ImageView>(Resource.Id.imagePoweredByGoogle);
            _itemDecorator = FindViewById<View>(Resource.Id.itemDecorator);
        }

        protected override void OnStart()
        {
            base.OnStart();

            // Runs on every start, so the field has focus and the keyboard is open whenever the
            // screen comes back.
            if (_addressSearchEditText is not null)
            {
                _addressSearchEditText.RequestFocus();
                KeyboardHelper.ShowSoftKeyboard(this, _addressSearchEditText);
            }
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_addressSearchEditText != null)
            {
                _addressSearchEditText.Hint = Strings.Affiliates_Search_Searchbar_PlaceHolder;
            }

            // The adapter calls PredictionViewOnItemClick with the tapped Prediction.
            _addressAutocompleteAdapter = new AddressAutocompleteAdapter(this, PredictionViewOnItemClick);
            _predictionsView?.SetAdapter(_addressAutocompleteAdapter);
            _predictionsView?.AddItemDecoration(new DividerItemDecoration(_predictionsView.Context, (int)Orientation.Vertical));

            if (_noResultsFound != null)
            {
                _noResultsFound.Text = Strings.Affiliates_List_Text_NoAffiliate;
                // Hidden until the view model reports no result for a non-blank query.
                _noResultsFound.Visibility = ViewStates.Gone;
            }

            if (_okButton is not null)
            {
                _okButton.Text = Strings.Common_PopIn_Ok;
            }

            _imageGoogleLogo?.SetImageResource(Resource.Drawable.powered_by_google_light);

            if (_itemDecorator != null)
            {
                // Starts hidden. SetItemDecorationVisibility shows it once ShouldShowNoResult
                // changes to false.
                _itemDecorator.Visibility = ViewStates.Gone;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_addressSearchEditText != null)
            {
                // Paired with RemoveCancel in UnsubscribeFromViewEvents, so repeated subscribe and
                // unsubscribe cycles stay balanced.
                _addressSearchEditText.AddCancel();
                _addressSearchEditText.TextChanged += InputTextChanged;
            }

            if (_cancelButton is not null)
            {
                _cancelButton.Click += OnCancelButtonClicked;
            }

            if (_okButton is not null)
            {
                _okButton.Click += OkButtonPressed;
            }

            // Throttle emits only after 500 ms without a new value. Typing "12 rue" in quick
            // bursts yields a single "12 rue" rather than one request per keystroke. ObserveOn
            // delivers results to the synchronization context current at subscription, so the
            // callback runs on that thread.
            _searchFieldOnValueChangedObservableSubscription = Observable.Create<string>(OnCreateSearchFieldObservable)
                               .Throttle(TimeSpan.FromMilliseconds(500))
                               .ObserveOn(SynchronizationContext.Current)
                               .SubscribeOn(SynchronizationContext.Current)
                               .Subscribe(OnSubscribeToSearchFieldOnValueChanged);

        }

        /// <summary>
        /// Subscribe function for Observable.Create. It keeps the observer so text events can feed
        /// the sequence, and returns the action run on dispose.
        /// </summary>
        private Action OnCreateSearchFieldObservable(Observer observer)
        {
            _searchFieldOnValueChangedObserver = observer;
            return OnDisposeSearchFieldObservable;
        }

        private static void OnDisposeSearchFieldObservable()
        {
            //don't need to do anything here because the observer
            //is linked to the delegate this observable subscribes
            //to - which is disposed when the observer is disposed
        }

        /// <summary>
        /// The true flag marks a throttled, as-you-type prediction, as opposed to the false sent by
        /// OkButtonPressed.
        /// </summary>
        private void OnSubscribeToSearchFieldOnValueChanged(string text)
        {
            ViewModel?.PredictCommand.ExecuteAsync((text, true)).FireAndForgetSafeAsync(ViewModel!.ErrorHandler);
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_addressSearchEditText is not null)
            {
                _addressSearchEditText.RemoveCancel();
                _addressSearchEditText.TextChanged -= InputTextChanged;
            }

            if (_cancelButton is not null)
            {
                _cancelButton.Click -= OnCancelButtonClicked;
            }

            if (_okButton is not null)
            {
                _okButton.Click -= OkButtonPressed;
            }

            // Completing first ends the sequence cleanly. Nulling the observer makes any later
            // InputTextChanged a no-op before the subscription is disposed.
            _searchFieldOnValueChangedObserver?.OnCompleted();
            _searchFieldOnValueChangedObserver = null;
            _searchFieldOnValueChangedObservableSubscription?.Dispose();
            _searchFieldOnValueChangedObservableSubscription = null;
        }

        /// <summary>
        /// Emits the whole current field text, or an empty string if there is none, not just the
        /// changed part, so the last throttled value is always the full query.
        /// </summary>
        private void InputTextChanged(object sender, TextChangedEventArgs e)
            => _searchFieldOnValueChangedObserver?.OnNext(_addressSearchEditText?.Text ?? string.Empty);

        private void HideKeyboardBeforeValidate()
        {
            // Focus moves to the list's parent so the search field gives up focus before the
            // keyboard is hidden.
            _recyclerViewParent?.RequestFocus();
            KeyboardHelper.HideSoftKeyboard(this);
        }

        private void OkButtonPressed(object sender, EventArgs e)
        {
            HideKeyboardBeforeValidate();
            var addressPredictionText = _addressSearchEditText?.Text;
            // Skips the throttle and sends the text immediately with false.
            ViewModel?.PredictCommand.ExecuteAsync((addressPredictionText, false)).FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        protected override IParameterWriter GetParameterWriterFor(int requestCode, Intent intent)
        {
            // Only request code 0 gets a PredictionParameterWriter; every other code falls back to
            // the base writer.
            IParameterWriter parameterWriter = requestCode switch
            {
                0 => new PredictionParameterWriter(intent),
                _ => base.GetParameterWriterFor(requestCode, intent),
            };

            return parameterWriter;
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            // Every intent that opens this screen is read with the address autocomplete reader.
            return new AddressAutocompleteParameterReader(intent);
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(ViewModel.Predictions):
                    // Posted to the UI thread because the property change may be raised from a
                    // background thread after the async predict command.
                    RunOnUiThread(SetListData);
                    break;

                case nameof(ViewModel.ShouldShowNoResult):
                    RunOnUiThread(SetNoResultFoundVisibility);
                    // Posted separately, so the no-result text and the divider update in two
                    // queued steps.
                    RunOnUiThread(SetItemDecorationVisibility);
                    break;
            }
        }

        private void SetItemDecorationVisibility()
        {
            if (_itemDecorator != null && ViewModel is not null)
            {
                // The divider is the inverse of the no-result message: visible when there are
                // results, hidden when there are none.
                _itemDecorator.Visibility = ViewModel.ShouldShowNoResult ? ViewStates.Gone : ViewStates.Visible;
            }
        }

        private void SetNoResultFoundVisibility()
        {
            if (_noResultsFound != null && ViewModel is not null)
            {
                // With a blank query the visibility is left as it was, so a cleared field does not
                // newly show the no-result message.
                if (!String.IsNullOrWhiteSpace(_addressSearchEditText?.Text))
                {
                    _noResultsFound.Visibility = ViewModel.ShouldShowNoResult ? ViewStates.Visible : ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// Passes the view model's current list straight to the adapter, which may be null if the
        /// view model is absent.
        /// </summary>
        private void SetListData() => _addressAutocompleteAdapter?.SetData(ViewModel?.Predictions);

        private void OnCancelButtonClicked(object sender, EventArgs e)
        {
            if (ViewModel is null)
            {
                return;
            }

            // The keyboard is hidden only if the search field still has focus, before the close
            // command runs.
            if (_addressSearchEditText.HasFocus)
            {
                KeyboardHelper.HideSoftKeyboard(this);
            }
            ViewModel.CloseCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void PredictionViewOnItemClick(Prediction prediction)
        {
            // Taps are ignored while there is no view model or no prediction list.
            if (ViewModel?.Predictions is null)
            {
                return;
            }

            KeyboardHelper.HideSoftKeyboard(this);
            // The prediction is wrapped as an Address search type cell view model, which is what
            // the select command takes.
            ViewModel?.SelectPredictionCommand?.ExecuteAsync(new PredictionCellViewModel(prediction, GooglePlacesSearchType.Address))
                .FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        /// <summary>
        /// Disposes each Java view peer and nulls the field, so later handlers that null-check
        /// these fields do nothing.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();
            _addressSearchEditText?.Dispose();
            _addressSearchEditText = null;

            _predictionsView?.Dispose();
            _predictionsView = null;

            _recyclerViewParent?.Dispose();
            _recyclerViewParent = null;

            _addressAutocompleteAdapter?.Dispose();
            _addressAutocompleteAdapter = null;

            _cancelButton?.Dispose();
            _cancelButton = null;

            _noResultsFound?.Dispose();
            _noResultsFound = null;

            _itemDecorator?.Dispose();
            _itemDecorator = null;

            _imageGoogleLogo?.Dispose();
            _imageGoogleLogo = null;

            _okButton?.Dispose();
            _okButton = null;
        }
    }
}
