using System;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace DradaDor.Droid.Controls
{
    /// <summary>
    /// A text field whose hint names it, with a validation error line below it. The screens
    /// follow its text, focus and taps through the Field* events while its view events are
    /// subscribed.
    /// </summary>
    public class TextFieldWithFloatingHint : LinearLayout
    {
        private EditText _fieldEditText;
        private TextView _validationErrorTextView;

        public event EventHandler<TextChangedEventArgs> FieldTextChanged;

        public event EventHandler<View.FocusChangeEventArgs> OnFieldEditTextFocusChanged;

        public event EventHandler OnFieldEditTextClicked;

        protected TextFieldWithFloatingHint(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public TextFieldWithFloatingHint(Context context)
            : base(context)
        {
            Initialize();
        }

        public TextFieldWithFloatingHint(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize();
        }

        public TextFieldWithFloatingHint(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        private void Initialize()
        {
            Orientation = Orientation.Vertical;

            _fieldEditText = new EditText(Context);
            _validationErrorTextView = new TextView(Context)
            {
                Visibility = ViewStates.Gone
            };

            AddView(_fieldEditText);
            AddView(_validationErrorTextView);
        }

        public void SetTextInputLayout(string hint)
        {
            if (_fieldEditText != null)
            {
                _fieldEditText.Hint = hint;
            }
        }

        public void SetEditText(string text)
        {
            if (_fieldEditText != null)
            {
                _fieldEditText.Text = text;
            }
        }

        public void SetHintTextColor(int colorResourceId)
        {
            _fieldEditText?.SetHintTextColor(Context.GetColor(colorResourceId));
        }

        public void SetImeOptions(ImeAction imeAction)
        {
            if (_fieldEditText != null)
            {
                _fieldEditText.ImeOptions = imeAction;
            }
        }

        public void SetInputType(InputTypes inputType)
        {
            if (_fieldEditText != null)
            {
                _fieldEditText.InputType = inputType;
            }
        }

        /// <summary>
        /// Lets the text grow to maxLines lines, then scroll.
        /// </summary>
        public void SetContentScrollable(int maxLines)
        {
            if (_fieldEditText != null)
            {
                _fieldEditText.InputType = InputTypes.ClassText | InputTypes.TextFlagMultiLine;
                _fieldEditText.SetMaxLines(maxLines);
            }
        }

        public void SetEnabled(bool enabled)
        {
            Enabled = enabled;
            if (_fieldEditText != null)
            {
                _fieldEditText.Enabled = enabled;
            }
        }

        /// <summary>
        /// The text is shown but can't be typed into; taps still reach OnFieldEditTextClicked.
        /// </summary>
        public void SetNotEditable()
        {
            if (_fieldEditText != null)
            {
                _fieldEditText.Focusable = false;
                _fieldEditText.FocusableInTouchMode = false;
            }
        }

        public void SetValidationErrorLayout(bool hasError)
        {
            if (_validationErrorTextView != null)
            {
                _validationErrorTextView.Visibility = hasError && !string.IsNullOrEmpty(_validationErrorTextView.Text) ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        public void SetValidationErrorText(string errorText)
        {
            if (_validationErrorTextView != null)
            {
                _validationErrorTextView.Text = errorText;
                _validationErrorTextView.Visibility = string.IsNullOrEmpty(errorText) ? ViewStates.Gone : ViewStates.Visible;
            }
        }

        public void ResetIndicators()
        {
            SetValidationErrorText(string.Empty);
        }

        public void RequestEditTextFocus()
        {
            _fieldEditText?.RequestFocus();
        }

        public void ClearEditTextFocus()
        {
            _fieldEditText?.ClearFocus();
        }

        public void SubscribeToViewEvents()
        {
            UnsubscribeFromViewEvents();
            if (_fieldEditText == null)
            {
                return;
            }

            _fieldEditText.TextChanged += FieldEditTextOnTextChanged;
            _fieldEditText.FocusChange += FieldEditTextOnFocusChange;
            _fieldEditText.Click += FieldEditTextOnClick;
        }

        public void UnsubscribeFromViewEvents()
        {
            if (_fieldEditText == null)
            {
                return;
            }

            _fieldEditText.TextChanged -= FieldEditTextOnTextChanged;
            _fieldEditText.FocusChange -= FieldEditTextOnFocusChange;
            _fieldEditText.Click -= FieldEditTextOnClick;
        }

        private void FieldEditTextOnTextChanged(object sender, TextChangedEventArgs e)
        {
            FieldTextChanged?.Invoke(this, e);
        }

        private void FieldEditTextOnFocusChange(object sender, View.FocusChangeEventArgs e)
        {
            OnFieldEditTextFocusChanged?.Invoke(this, e);
        }

        private void FieldEditTextOnClick(object sender, EventArgs e)
        {
            OnFieldEditTextClicked?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                UnsubscribeFromViewEvents();
                _fieldEditText = null;
                _validationErrorTextView = null;
            }

            base.Dispose(disposing);
        }
    }
}
