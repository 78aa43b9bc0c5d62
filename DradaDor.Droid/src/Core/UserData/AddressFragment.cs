/*
 * Presents an address form and adapts between its views and a hosting screen. FindControls caches
 * nine views into fields, SetupControls fills localized titles and hints, and
 * SubscribeToViewEvents connects each field's own events to this fragment's public events. In the
 * other direction, the host calls the public setters to push text, visibility, editability and
 * validation state back into the views. The cached view fields are the only state, and they are
 * shared by every member. Cleanup disposes and nulls them, which turns later setter calls into
 * no-ops.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.Discover;
using DradaDor.Droid.Base;
using DradaDor.Base.ViewModels;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using DradaDor.Models;
using Plugin.CurrentActivity;
using Task = System.Threading.Tasks.Task;

namespace DradaDor.Droid.Core.UserData
{
    /// <summary>
    /// This fragment holds the address form: search entry, street name, number, postcode, town,
    /// county and country. It re-raises each field's text change and click as its own public
    /// events. It also exposes setters so the host controls text, visibility, editability and
    /// validation state. Every member is a silent no-op when its view was not found in the layout.
    /// </summary>
    public class AddressFragment : FragmentBase
    {
        /// <summary>
        /// Title label. SetupControls also gives it focus, so it acts as the resting focus target
        /// for the form.
        /// </summary>
        private TextView _titleDescriptionTextView;
        /// <summary>
        /// Form-level error message, separate from the per-field error layouts. Its text and its
        /// visibility are set by separate calls, and ResetIndicators clears both.
        /// </summary>
        private TextView _missingInformationErrorMessage;
        /// <summary>
        /// Address search entry. Only its click is forwarded; none of its text is.
        /// </summary>
        private SearchAddressAutocomplete _searchAddressAutocomplete;
        private TextFieldWithFloatingHint _streetNameField;
        private TextFieldWithFloatingHint _streetNumberField;
        private TextFieldWithFloatingHint _zipcodeField;
        private TextFieldWithFloatingHint _townField;
        private TextFieldWithFloatingHint _countyField;
        /// <summary>
        /// The country uses a different control type, with its own event names and its own SetText
        /// and SetHintText methods instead of SetEditText and SetTextInputLayout.
        /// </summary>
        private CountrySelectionField _countrySelectionField;

        /// <summary>
        /// Text events pass this fragment as sender and the field's arguments unchanged, so a
        /// handler tells fields apart only by which event it is attached to.
        /// </summary>
        public event EventHandler<TextChangedEventArgs> StreetNameTextChanged;
        public event EventHandler<TextChangedEventArgs> StreetNumberTextChanged;
        public event EventHandler<TextChangedEventArgs> ZipCodeTextChanged;
        public event EventHandler<TextChangedEventArgs> TownTextChanged;
        public event EventHandler<TextChangedEventArgs> CountyTextChanged;
        public event EventHandler<TextChangedEventArgs> CountryNameTextChanged;
        /// <summary>
        /// Unlike the text events, both click events carry the sender that the underlying view
        /// reported.
        /// </summary>
        public event EventHandler SearchAddressAutocompleteClicked;
        public event EventHandler CountrySelectionViewClicked;

        /// <summary>
        /// The layout must contain every id looked up in FindControls; any id it lacks leaves that
        /// field null.
        /// </summary>
        protected override int LayoutId => Resource.Layout.addressFragment;

        /// <summary>
        /// Android recreates fragments through a public parameterless constructor, so this one must
        /// stay.
        /// </summary>
        public AddressFragment()
        {
        }

        /// <summary>
        /// Xamarin.Android calls this constructor when it wraps an existing Java object; the base
        /// class receives the handle and its ownership.
        /// </summary>
        public AddressFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            // FindViewById returns null when the id is not in the inflated view, and every null
            // guard in this class relies on that.
            _titleDescriptionTextView = view.FindViewById<TextView>(Resource.Id.titleDescriptionTextView);
            _missingInformationErrorMessage = view.FindViewById<TextView>(Resource.Id.missingInformationErrorMessage);
            _searchAddressAutocomplete = view.FindViewById<SearchAddressAutocomplete>(Resource.Id.searchAddressAutocomplete);
            _streetNameField = view.FindViewById<TextFieldWithFloatingHint>(Resource.Id.streetNameField);
            _streetNumberField = view.FindViewById<TextFieldWithFloatingHint>(Resource.Id.streetNumberField);
            _zipcodeField = view.FindViewById<TextFieldWithFloatingHint>(Resource.Id.zipcodeField);
            _townField = view.FindViewById<TextFieldWithFloatingHint>(Resource.Id.townField);
            _countyField = view.FindViewById<TextFieldWithFloatingHint>(Resource.Id.countyField);
            _countrySelectionField = view.FindViewById<CountrySelectionField>(Resource.Id.countrySelectionField);
        }

        /// <summary>
        /// Reads the fields cached by FindControls. Any field that is still null is skipped without
        /// error, so a missing view only leaves its label blank.
        /// </summary>
        protected override void SetupControls(View view)
        {
            base.SetupControls(view);

            if (_titleDescriptionTextView != null)
            {
                _titleDescriptionTextView.Text = Strings.User_Profile_Edit_Address_Title;
                // Focus is put on the title so that no input field gets focus on load, and the
                // keyboard does not open at once.
                _titleDescriptionTextView.RequestFocus();
            }

            // The search entry gets its title text, the search icon and the Google logo. Each call
            // is guarded on its own, so all three are skipped together if the view is absent.
            _searchAddressAutocomplete?.SetSearchAddressAutocompleteText(Strings.User_Profile_Search_Address_Autocomplete_Title);
            _searchAddressAutocomplete?.SetSearchLogoImage();
            _searchAddressAutocomplete?.SetGoogleLogoImage();

            // Text fields take their hint through SetTextInputLayout, while the country control
            // uses SetHintText.
            _streetNameField?.SetTextInputLayout(Strings.User_Profile_Edit_Street_Name_Placeholder);
            _streetNumberField?.SetTextInputLayout(Strings.User_Profile_Edit_Street_Number_Placeholder);
            _zipcodeField?.SetTextInputLayout(Strings.User_Profile_Edit_Zipcode_Placeholder);
            _townField?.SetTextInputLayout(Strings.User_Profile_Edit_Town_Placeholder);
            _countyField?.SetTextInputLayout(Strings.User_Profile_Edit_County_Placeholder);
            _countrySelectionField?.SetHintText(Strings.User_Profile_Edit_Country_Placeholder);
        }

        /// <summary>
        /// Each field subscribes its own internal handlers first, and then this fragment attaches
        /// its forwarder. UnsubscribeFromViewEvents mirrors this one to one, so a handler added
        /// here must also be removed there. Otherwise repeated subscribe cycles would raise
        /// duplicate events.
        /// </summary>
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_streetNameField != null)
            {
                _streetNameField.SubscribeToViewEvents();
                _streetNameField.FieldTextChanged += StreetNameFieldTextChanged;
            }

            if (_streetNumberField != null)
            {
                _streetNumberField.SubscribeToViewEvents();
                _streetNumberField.FieldTextChanged += StreetNumberFieldTextChanged;
            }

            if (_zipcodeField != null)
            {
                _zipcodeField.SubscribeToViewEvents();
                _zipcodeField.FieldTextChanged += ZipCodeFieldTextChanged;
            }

            if (_townField != null)
            {
                _townField.SubscribeToViewEvents();
                _townField.FieldTextChanged += TownFieldTextChanged;
            }

            if (_countyField != null)
            {
                _countyField.SubscribeToViewEvents();
                _countyField.FieldTextChanged += CountyFieldTextChanged;
            }

            // The country control raises two kinds of events, a text change and a click, and both
            // are forwarded.
            if (_countrySelectionField != null)
            {
                _countrySelectionField.SubscribeToViewEvents();
                _countrySelectionField.CountryNameTextFieldTextChange += CountryTextNameFieldTextChanged;
                _countrySelectionField.CountrySelectionViewClick += CountrySelectionFieldOnCountrySelectionViewClick;
            }

            // The search entry uses the standard View Click and has no SubscribeToViewEvents call
            // of its own, unlike the other controls.
            if (_searchAddressAutocomplete != null)
            {
                _searchAddressAutocomplete.Click += SearchAddressFieldAutocompleteClicked;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            // For field-like events, removing a handler that was never added does nothing. This
            // pass therefore does not throw even if a matching subscribe found no handler
            // attached.
            if (_streetNameField != null)
            {
                _streetNameField.UnsubscribeFromViewEvents();
                _streetNameField.FieldTextChanged -= StreetNameFieldTextChanged;
            }

            if (_streetNumberField != null)
            {
                _streetNumberField.UnsubscribeFromViewEvents();
                _streetNumberField.FieldTextChanged -= StreetNumberFieldTextChanged;
            }

            if (_zipcodeField != null)
            {
                _zipcodeField.UnsubscribeFromViewEvents();
                _zipcodeField.FieldTextChanged -= ZipCodeFieldTextChanged;
            }

            if (_townField != null)
            {
                _townField.UnsubscribeFromViewEvents();
                _townField.FieldTextChanged -= TownFieldTextChanged;
            }

            if (_countyField != null)
            {
                _countyField.UnsubscribeFromViewEvents();
                _countyField.FieldTextChanged -= CountyFieldTextChanged;
            }

            if (_countrySelectionField != null)
            {
                // Both country handlers must be removed here, because SubscribeToViewEvents adds
                // both of them.
                _countrySelectionField.UnsubscribeFromViewEvents();
                _countrySelectionField.CountryNameTextFieldTextChange -= CountryTextNameFieldTextChanged;
                _countrySelectionField.CountrySelectionViewClick -= CountrySelectionFieldOnCountrySelectionViewClick;
            }

            // Removes the standard Click handler, matching the plain += in SubscribeToViewEvents.
            if (_searchAddressAutocomplete != null)
            {
                _searchAddressAutocomplete.Click -= SearchAddressFieldAutocompleteClicked;
            }
        }

        /// <summary>
        /// This forwards the original sender. The text-change forwarders below instead pass this
        /// fragment as sender, so handlers can't rely on sender being the same kind of object
        /// across events.
        /// </summary>
        private void CountrySelectionFieldOnCountrySelectionViewClick(object sender, EventArgs e)
        {
            CountrySelectionViewClicked?.Invoke(sender, e);
        }

        /// <summary>
        /// Like the country click, this forwards the sender from the search view, not this
        /// fragment.
        /// </summary>
        private void SearchAddressFieldAutocompleteClicked(object sender, EventArgs e)
        {
            SearchAddressAutocompleteClicked?.Invoke(sender, e);
        }

        /// <summary>
        /// The field's TextChangedEventArgs is passed through untouched, so the host reads the new
        /// text from the arguments and not from the sender.
        /// </summary>
        private void StreetNameFieldTextChanged(object sender, TextChangedEventArgs e)
        {
            StreetNameTextChanged?.Invoke(this, e);
        }

        private void StreetNumberFieldTextChanged(object sender, TextChangedEventArgs e)
        {
            StreetNumberTextChanged?.Invoke(this, e);
        }

        private void ZipCodeFieldTextChanged(object sender, TextChangedEventArgs e)
        {
            ZipCodeTextChanged?.Invoke(this, e);
        }

        private void TownFieldTextChanged(object sender, TextChangedEventArgs e)
        {
            TownTextChanged?.Invoke(this, e);
        }

        private void CountyFieldTextChanged(object sender, TextChangedEventArgs e)
        {
            CountyTextChanged?.Invoke(this, e);
        }

        /// <summary>
        /// The country's source event is named CountryNameTextFieldTextChange, but it is re-raised
        /// as CountryNameTextChanged.
        /// </summary>
        private void CountryTextNameFieldTextChanged(object sender, TextChangedEventArgs e)
        {
            CountryNameTextChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Invisible, not Gone, keeps the message's space in the layout, so the form does not shift
        /// when the error appears.
        /// </summary>
        public void ResetIndicators()
        {
            if (_missingInformationErrorMessage != null)
            {
                _missingInformationErrorMessage.Visibility = ViewStates.Invisible;
                _missingInformationErrorMessage.Text = String.Empty;
            }
        }

        /// <summary>
        /// Per-field resets call each control's own ResetIndicators. They do not touch the
        /// form-level message, which only ResetIndicators on this fragment clears. A full reset
        /// therefore needs both kinds of call.
        /// </summary>
        public void StreetNameResetIndicators()
        {
            _streetNameField?.ResetIndicators();
        }

        public void StreetNumberResetIndicators()
        {
            _streetNumberField?.ResetIndicators();
        }

        public void ZipCodeResetIndicators()
        {
            _zipcodeField?.ResetIndicators();
        }

        public void TownResetIndicators()
        {
            _townField?.ResetIndicators();
        }

        public void CountyResetIndicators()
        {
            _countyField?.ResetIndicators();
        }

        public void CountryResetIndicators()
        {
            _countrySelectionField?.ResetIndicators();
        }

        /// <summary>
        /// Text setters write through each control's SetEditText. The country setter instead calls
        /// SetText on its selection control.
        /// </summary>
        public void SetStreetNameText(string text)
        {
            _streetNameField?.SetEditText(text);
        }

        public void SetStreetNumberText(string text)
        {
            _streetNumberField?.SetEditText(text);
        }

        public void SetZipCodeText(string text)
        {
            _zipcodeField?.SetEditText(text);
        }

        public void SetTownText(string text)
        {
            _townField?.SetEditText(text);
        }

        public void SetCountyText(string text)
        {
            _countyField?.SetEditText(text);
        }

        /// <summary>
        /// The country value is set on the selection control's text, not through an edit field.
        /// </summary>
        public void SetCountryText(string text)
        {
            _countrySelectionField?.SetText(text);
        }

        /// <summary>
        /// Visibility setters take a raw ViewStates, so the caller chooses between Invisible, which
        /// keeps the space, and Gone, which collapses it. The search entry setter instead maps a
        /// bool.
        /// </summary>
        public void SetStreetNameVisibility(ViewStates state)
        {
            if (_streetNameField != null)
            {
                _streetNameField.Visibility = state;
            }
        }

        public void SetStreetNumberVisibility(ViewStates state)
        {
            if (_streetNumberField != null)
            {
                _streetNumberField.Visibility = state;
            }
        }

        public void SetZipCodeVisibility(ViewStates state)
        {
            if (_zipcodeField != null)
            {
                _zipcodeField.Visibility = state;
            }
        }

        public void SetTownVisibility(ViewStates state)
        {
            if (_townField != null)
            {
                _townField.Visibility = state;
            }
        }

        public void SetCountyVisibility(ViewStates state)
        {
            if (_countyField != null)
            {
                _countyField.Visibility = state;
            }
        }

        public void SetCountryVisibility(ViewStates state)
        {
            if (_countrySelectionField != null)
            {
                _countrySelectionField.Visibility = state;
            }
        }

        /// <summary>
        /// isEditableCountry is null when the screen has no view model; the country is then not
        /// editable.
        /// </summary>
        public void SetCountrySelectionView(bool isCountryPickList, bool? isEditableCountry)
        {
            _countrySelectionField?.SetView(isCountryPickList, isEditableCountry ?? false);
        }

        /// <summary>
        /// These setters only switch a field to non-editable; no setter here switches a field back
        /// to editable.
        /// </summary>
        public void SetStreetNameNonEditable()
        {
            _streetNameField?.SetNotEditable();
        }

        public void SetStreetNumberNonEditable()
        {
            _streetNumberField?.SetNotEditable();
        }

        public void SetZipCodeNonEditable()
        {
            _zipcodeField?.SetNotEditable();
        }

        public void SetTownNonEditable()
        {
            _townField?.SetNotEditable();
        }

        public void SetCountyNonEditable()
        {
            _countyField?.SetNotEditable();
        }

        /// <summary>
        /// The country control has its own SetNotEditable, apart from SetCountrySelectionView,
        /// whose second argument also controls whether the country can be edited.
        /// </summary>
        public void SetCountryNonEditable()
        {
            _countrySelectionField?.SetNotEditable();
        }

        /// <summary>
        /// The postcode is the only field with a custom validation message. The other fields only
        /// switch an error layout on or off.
        /// </summary>
        public void SetZipCodeInvalidMessage(string text)
        {
            _zipcodeField?.SetValidationErrorText(text);
        }

        /// <summary>
        /// Setting the text does not show the message. To display it, the host calls this and then
        /// SetMissingInformationErrorMessageVisibility with Visible.
        /// </summary>
        public void SetMissingInformationErrorMessageText(string text)
        {
            if (_missingInformationErrorMessage != null)
            {
                _missingInformationErrorMessage.Text = text;
            }
        }

        /// <summary>
        /// ResetIndicators later sets this back to Invisible and clears the text.
        /// </summary>
        public void SetMissingInformationErrorMessageVisibility(ViewStates state)
        {
            if (_missingInformationErrorMessage != null)
            {
                _missingInformationErrorMessage.Visibility = state;
            }
        }

        /// <summary>
        /// Validation setters only toggle each control's error layout. For the postcode, the
        /// message text is a separate call to SetZipCodeInvalidMessage.
        /// </summary>
        public void SetStreetNameValidationError(bool hasError)
        {
            _streetNameField?.SetValidationErrorLayout(hasError);
        }

        public void SetStreetNumberValidationError(bool hasError)
        {
            _streetNumberField?.SetValidationErrorLayout(hasError);
        }

        /// <summary>
        /// A postcode error usually needs two calls: this one with true to show the error layout,
        /// and SetZipCodeInvalidMessage to give its wording.
        /// </summary>
        public void SetZipCodeValidationError(bool hasError)
        {
            _zipcodeField?.SetValidationErrorLayout(hasError);
        }

        public void SetTownValidationError(bool hasError)
        {
            _townField?.SetValidationErrorLayout(hasError);
        }

        public void SetCountyValidationError(bool hasError)
        {
            _countyField?.SetValidationErrorLayout(hasError);
        }

        public void SetCountryValidationError(bool hasError)
        {
            _countrySelectionField?.SetValidationErrorLayout(hasError);
        }

        /// <summary>
        /// Gone, not Invisible, removes the search entry from the layout, so the fields below move
        /// up.
        /// </summary>
        public void SetSearchAddressAutocompleteVisibility(bool isVisible)
        {
            if (_searchAddressAutocomplete != null)
            {
                _searchAddressAutocomplete.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        /// <summary>
        /// Each view wrapper is disposed and then nulled. After this, every public setter is a
        /// no-op and will not throw.
        /// </summary>
        public override void Cleanup()
        {
            // Base cleanup runs before the views are released.
            base.Cleanup();

            _titleDescriptionTextView?.Dispose();
            _titleDescriptionTextView = null;

            _missingInformationErrorMessage?.Dispose();
            _missingInformationErrorMessage = null;

            _searchAddressAutocomplete?.Dispose();
            _searchAddressAutocomplete = null;

            _streetNameField?.Dispose();
            _streetNameField = null;

            _streetNumberField?.Dispose();
            _streetNumberField = null;

            _zipcodeField?.Dispose();
            _zipcodeField = null;

            _townField?.Dispose();
            _townField = null;

            _countyField?.Dispose();
            _countyField = null;

            // The country control is released last. Every field is nulled right after its Dispose,
            // so a second Cleanup finds only nulls.
            _countrySelectionField?.Dispose();
            _countrySelectionField = null;
        }
    }
}
