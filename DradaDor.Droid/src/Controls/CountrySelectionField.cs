using System;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace DradaDor.Droid.Controls
{
    /// <summary>
    /// The country field of an address: either the country's name is typed (CountryNameTextFieldTextChange
    /// follows the text), or, for a country pick list, the field shows the chosen name with an
    /// arrow and a tap asks for the list (CountrySelectionViewClick). A field that is not editable
    /// only shows the name.
    /// </summary>
    public class CountrySelectionField : LinearLayout
    {
        private EditText _countryNameEditText;
        private ImageView _arrowImageView;
        private View _validationErrorView;

        private bool _isCountryPickList;
        private bool _isEditable = true;

        public event EventHandler<TextChangedEventArgs> CountryNameTextFieldTextChange;

        public event EventHandler CountrySelectionViewClick;

        protected CountrySelectionField(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public CountrySelectionField(Context context)
            : base(context)
        {
            Initialize();
        }

        public CountrySelectionField(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize();
        }

        public CountrySelectionField(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        private void Initialize()
        {
            Orientation = Orientation.Vertical;
            Clickable = true;

            _countryNameEditText = new EditText(Context);
            _arrowImageView = new ImageView(Context)
            {
                Visibility = ViewStates.Gone
            };
            _validationErrorView = new View(Context)
            {
                Visibility = ViewStates.Gone
            };

            AddView(_countryNameEditText);
            AddView(_arrowImageView);
            AddView(_validationErrorView);
        }

        public void SetHintText(string hint)
        {
            if (_countryNameEditText != null)
                _countryNameEditText.Hint = hint;
        }

        public void SetText(string text)
        {
            if (_countryNameEditText != null && _countryNameEditText.Text != text)
                _countryNameEditText.Text = text;
        }

        /// <summary>
        /// A pick list is chosen from, not typed into; a country that is not editable can neither
        /// be typed nor picked.
        /// </summary>
        public void SetView(bool isCountryPickList, bool isEditableCountry)
        {
            _isCountryPickList = isCountryPickList;
            _isEditable = isEditableCountry;

            if (_countryNameEditText != null)
            {
                var canType = isEditableCountry && !isCountryPickList;
                _countryNameEditText.Focusable = canType;
                _countryNameEditText.FocusableInTouchMode = canType;
            }

            if (_arrowImageView != null)
                _arrowImageView.Visibility = isCountryPickList && isEditableCountry ? ViewStates.Visible : ViewStates.Gone;
        }

        public void SetNotEditable()
        {
            SetView(_isCountryPickList, false);
        }

        public void SetValidationErrorLayout(bool hasError)
        {
            if (_validationErrorView != null)
                _validationErrorView.Visibility = hasError ? ViewStates.Visible : ViewStates.Gone;
        }

        public void ResetIndicators()
        {
            SetValidationErrorLayout(false);
        }

        public void SubscribeToViewEvents()
        {
            UnsubscribeFromViewEvents();

            Click += OnFieldClick;
            if (_countryNameEditText != null)
            {
                _countryNameEditText.TextChanged += CountryNameEditTextOnTextChanged;
                _countryNameEditText.Click += OnFieldClick;
            }
        }

        public void UnsubscribeFromViewEvents()
        {
            Click -= OnFieldClick;
            if (_countryNameEditText != null)
            {
                _countryNameEditText.TextChanged -= CountryNameEditTextOnTextChanged;
                _countryNameEditText.Click -= OnFieldClick;
            }
        }

        private void CountryNameEditTextOnTextChanged(object sender, TextChangedEventArgs e)
        {
            CountryNameTextFieldTextChange?.Invoke(this, e);
        }

        private void OnFieldClick(object sender, EventArgs e)
        {
            if (_isCountryPickList && _isEditable)
                CountrySelectionViewClick?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                UnsubscribeFromViewEvents();
                _countryNameEditText = null;
                _arrowImageView = null;
                _validationErrorView = null;
            }

            base.Dispose(disposing);
        }
    }
}
