/*
 * Hosts a password form with an optional current-password field, a new-password field, a
 * confirmation field, a title, a list of validator cells and two error labels. Text changes, focus
 * changes and key presses from the fields are forwarded unchanged as public events. Validation
 * therefore happens in the subscriber, which pushes results back through the setters for messages,
 * error visibility and field frames. Each field's background drawable encodes its state as
 * focused, normal or invalid, and SetDefaultEditTextFrames recomputes it from focus alone. Every
 * public method null-checks the views, so calls made before the views are found or after Cleanup
 * change nothing.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using DradaDor.Core.Modules.Base.Validators;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.CreateAccount.Validators;

namespace DradaDor.Droid.Controls
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class PasswordFragment : FragmentBase
    {
        /// <summary>
        /// Created only in SetupControls, and only when the recycler view was found. While it is
        /// null, SetValidators drops its list.
        /// </summary>
        ValidatorsCollectionAdapter _validatorsCollectionAdapter;

        TextView _passwordTitleTextView;

        RecyclerView _validatorsCollectionRecyclerView;

        EditText _currentPasswordEditText;

        EditText _firstPasswordEditText;

        /// <summary>
        /// Hidden with Gone, which removes it from the layout, unlike the mismatch label below.
        /// </summary>
        TextView _passwordFormatErrorTextView;

        EditText _secondPasswordEditText;

        /// <summary>
        /// Hidden with Invisible, so it keeps its space and showing it does not shift the views
        /// around it.
        /// </summary>
        TextView _passwordsMismatchErrorTextView;

        protected override int LayoutId => Resource.Layout.control_password;

        /// <summary>
        /// The three text events pass on the original sender and arguments, and the sender
        /// identifies which EditText changed.
        /// </summary>
        public event EventHandler<TextChangedEventArgs> OnCurrentPasswordEditTexChanged;

        public event EventHandler<TextChangedEventArgs> OnFirstPasswordEditTexChanged;

        public event EventHandler<TextChangedEventArgs> OnSecondPasswordEditTexChanged;

        public event EventHandler<View.FocusChangeEventArgs> OnFieldEditTextFocusChanged;

        /// <summary>
        /// Raised only for key events on the confirmation field.
        /// </summary>
        public event EventHandler<View.KeyEventArgs> OnContinueKeyPressed;

        #region Constructors

        public PasswordFragment() {}

        public PasswordFragment(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) {}

        #endregion

        #region Control Setup

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            _passwordTitleTextView = view.FindViewById<TextView>(Resource.Id.control_password_title_tv);
            _currentPasswordEditText = view.FindViewById<EditText>(Resource.Id.control_password_current_password_et);
            _firstPasswordEditText = view.FindViewById<EditText>(Resource.Id.control_password_new_password_et);
            _passwordFormatErrorTextView = view.FindViewById<TextView>(Resource.Id.control_password_new_password_error_message);
            _secondPasswordEditText = view.FindViewById<EditText>(Resource.Id.control_password_confirm_new_password_et);
            _passwordsMismatchErrorTextView = view.FindViewById<TextView>(Resource.Id.control_password_confirm_new_password_error_message);
            _validatorsCollectionRecyclerView = view.FindViewById<RecyclerView>(Resource.Id.control_password_validators_collection);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);
            // The adapter is built with the view's context and attached here once; SetValidators
            // later feeds it data.
            if (_validatorsCollectionRecyclerView != null)
            {
                _validatorsCollectionAdapter = new ValidatorsCollectionAdapter(view.Context);
                _validatorsCollectionRecyclerView.SetAdapter(_validatorsCollectionAdapter);
            }

            if (_passwordFormatErrorTextView != null)
            {
                _passwordFormatErrorTextView.Visibility = ViewStates.Gone;
            }

            if (_passwordsMismatchErrorTextView != null)
            {
                _passwordsMismatchErrorTextView.Visibility = ViewStates.Invisible;
            }
        }

        /// <summary>
        /// The list is handed straight to the adapter, and the fragment itself stores nothing.
        /// </summary>
        public void SetValidators(List<ValidatorCellViewModel> passwordFormatValidatorViewModels)
        {
            _validatorsCollectionAdapter?.SetValidators(passwordFormatValidatorViewModels);
        }

        public void RequestFocusForValidatorsCollection()
        {
            _validatorsCollectionRecyclerView?.RequestFocus();
        }

        public void SetPasswordPageTitle(string passwordPageTitle)
        {
            if (_passwordTitleTextView != null)
            {
                // A null title shows as empty text.
                _passwordTitleTextView.Text = passwordPageTitle ?? string.Empty;
            }
        }

        /// <summary>
        /// Empties all three fields and puts each cursor at position 0, then lets
        /// ResetPasswordFieldsFocus decide which field gets focus.
        /// </summary>
        public void ClearAllPasswordFields() 
        {
            if (_currentPasswordEditText != null)
            {
                _currentPasswordEditText.Text = string.Empty;
                _currentPasswordEditText.SetSelection(0);
            }
            
            if (_firstPasswordEditText != null)
            {
                _firstPasswordEditText.Text = string.Empty;
                _firstPasswordEditText.SetSelection(0);
            }
            if (_secondPasswordEditText != null)
            {
                _secondPasswordEditText.Text = string.Empty;
                _secondPasswordEditText.SetSelection(0);
            }

            ResetPasswordFieldsFocus();
        }

        /// <summary>
        /// Focus goes to the new-password field unless the current-password field exists, is not
        /// Gone and already has focus. For example, a visible but unfocused current field still
        /// sends focus to the new field, while a visible, focused one keeps it. The flag holds only
        /// whether the current field has focus.
        /// </summary>
        private void ResetPasswordFieldsFocus()
        {
            bool isCurrentPasswordRequired = _currentPasswordEditText?.HasFocus ?? false;

            if (_currentPasswordEditText == null || _currentPasswordEditText.Visibility == ViewStates.Gone || !isCurrentPasswordRequired)
            {
                _firstPasswordEditText?.RequestFocus();
            }
        }

        /// <summary>
        /// Setting the hint also clears the field's text, so changing a hint wipes what the user
        /// typed. A null hint becomes empty. The two methods below behave the same way.
        /// </summary>
        public void SetCurrentPasswordHint(string passwordHint)
        {
            if (_currentPasswordEditText != null)
            {
                _currentPasswordEditText.Hint = passwordHint ?? string.Empty;
                _currentPasswordEditText.Text = string.Empty;
            }
        }

        public void SetFirstPasswordHint(string passwordHint)
        {
            if (_firstPasswordEditText != null)
            {
                _firstPasswordEditText.Hint = passwordHint ?? string.Empty;
                _firstPasswordEditText.Text = string.Empty;
            }
        }

        public void SetSecondPasswordHint(string passwordHint)
        {
            if (_secondPasswordEditText != null)
            {
                _secondPasswordEditText.Hint = passwordHint ?? string.Empty;
                _secondPasswordEditText.Text = string.Empty;
            }
        }

        /// <summary>
        /// Showing the field also focuses it. In both cases SetDefaultEditTextFrames then resets
        /// the frames from focus, which also drops any invalid frames set earlier.
        /// </summary>
        public void SetCurrentPasswordVisibility(bool isVisible)
        {
            if (_currentPasswordEditText != null)
            {
                if (isVisible)
                {
                    _currentPasswordEditText.Visibility = ViewStates.Visible;
                    _currentPasswordEditText.RequestFocus();
                }
                else
                {
                    _currentPasswordEditText.Visibility = ViewStates.Gone;
                }
                SetDefaultEditTextFrames();
            }
        }

        /// <summary>
        /// Only sets the text; SetInvalidFormatErrorVisibility decides whether it shows.
        /// </summary>
        public void SetFormatErrorMessage(string errorMessage) 
        {
            if (_passwordFormatErrorTextView != null)
            {
                _passwordFormatErrorTextView.Text = errorMessage;
            }
        }

        public void SetMismatchErrorMessage(string errorMessage)
        {
            if (_passwordsMismatchErrorTextView != null)
            {
                _passwordsMismatchErrorTextView.Text = errorMessage; ;
            }
        }

        /// <summary>
        /// Marks both the new-password and the confirmation field invalid. The frame stays until
        /// SetDefaultEditTextFrames runs or a field's focus changes, because OnEditTextFocusChanged
        /// overwrites the background.
        /// </summary>
        public void UpdateEditTextFramesInCaseOfMismatch()
        {
            _firstPasswordEditText?.SetBackgroundResource(Resource.Drawable.control_edittext_invalid);
            _secondPasswordEditText?.SetBackgroundResource(Resource.Drawable.control_edittext_invalid);
        }

        public void SetPasswordsMismatchErrorVisibility(bool isVisible)
        {
            if (_passwordsMismatchErrorTextView != null)
            {
                // Hides with Invisible rather than Gone, matching the state SetupControls gives
                // this label.
                _passwordsMismatchErrorTextView.Visibility = isVisible ? ViewStates.Visible : ViewStates.Invisible;
            }
        }

        /// <summary>
        /// Marks only the new-password field; the confirmation field keeps its current frame.
        /// </summary>
        public void UpdateEditTextFrameInCaseOfInvalidFormat()
        {
            _firstPasswordEditText?.SetBackgroundResource(Resource.Drawable.control_edittext_invalid);
        }

        public void SetInvalidFormatErrorVisibility(bool isVisible)
        {
            if (_passwordFormatErrorTextView != null)
            {
                // Uses Gone when hidden, matching SetupControls, so the label takes no space until
                // an error is shown.
                _passwordFormatErrorTextView.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        /// <summary>
        /// A field that has focus gets the focused drawable, and any other field gets the normal
        /// one. The current-password field is skipped unless it is Visible, so a Gone or Invisible
        /// field keeps its old background.
        /// </summary>
        public void SetDefaultEditTextFrames()
        {
            if (_currentPasswordEditText != null && _currentPasswordEditText.Visibility == ViewStates.Visible)
            {
                _currentPasswordEditText.SetBackgroundResource(_currentPasswordEditText.HasFocus ? Resource.Drawable.control_edittext_focused : Resource.Drawable.control_edittext_normal);
            }

            if (_firstPasswordEditText != null)
            {
                _firstPasswordEditText.SetBackgroundResource(_firstPasswordEditText.HasFocus ? Resource.Drawable.control_edittext_focused : Resource.Drawable.control_edittext_normal);
            }
            if (_secondPasswordEditText != null)
            {
                _secondPasswordEditText.SetBackgroundResource(_secondPasswordEditText.HasFocus ? Resource.Drawable.control_edittext_focused : Resource.Drawable.control_edittext_normal);
            }
        }

        /// <summary>
        /// All three fields share one focus handler, but each has its own text handler, so
        /// subscribers can tell which field changed by the event they listen to. Key presses are
        /// forwarded only from the confirmation field.
        /// </summary>
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_currentPasswordEditText != null)
            {
                _currentPasswordEditText.FocusChange += OnEditTextFocusChanged;
                _currentPasswordEditText.TextChanged += OnCurrentPasswordTexChanged;
            }

            if (_firstPasswordEditText != null)
            {
                _firstPasswordEditText.FocusChange += OnEditTextFocusChanged;
                _firstPasswordEditText.TextChanged += OnFirstPasswordTexChanged;
            }

            if (_secondPasswordEditText != null)
            {
                _secondPasswordEditText.FocusChange += OnEditTextFocusChanged;
                _secondPasswordEditText.TextChanged += OnSecondPasswordTexChanged;
                _secondPasswordEditText.KeyPress += OnKeyPressed;
            }
        }

        /// <summary>
        /// Removes exactly the handlers added above. Because they are named methods, each -=
        /// matches the delegate that += attached.
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_currentPasswordEditText != null)
            {
                _currentPasswordEditText.FocusChange -= OnEditTextFocusChanged;
                _currentPasswordEditText.TextChanged -= OnCurrentPasswordTexChanged;
            }

            if (_firstPasswordEditText != null)
            {
                _firstPasswordEditText.FocusChange -= OnEditTextFocusChanged;
                _firstPasswordEditText.TextChanged -= OnFirstPasswordTexChanged;
            }

            if (_secondPasswordEditText != null)
            {
                _secondPasswordEditText.FocusChange -= OnEditTextFocusChanged;
                _secondPasswordEditText.TextChanged -= OnSecondPasswordTexChanged;
                _secondPasswordEditText.KeyPress -= OnKeyPressed;
            }
        }

        void OnCurrentPasswordTexChanged(object sender, TextChangedEventArgs e)
        {
            OnCurrentPasswordEditTexChanged?.Invoke(sender, e);
        }

        void OnFirstPasswordTexChanged(object sender, TextChangedEventArgs e)
        {
            OnFirstPasswordEditTexChanged?.Invoke(sender, e);
        }

        void OnSecondPasswordTexChanged(object sender, TextChangedEventArgs e)
        {
            OnSecondPasswordEditTexChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// The frame follows the new focus state, and when a field loses focus its cursor returns
        /// to position 0. A sender that is not an EditText skips both steps, but the event is still
        /// forwarded.
        /// </summary>
        void OnEditTextFocusChanged(object sender, View.FocusChangeEventArgs e)
        {
            EditText editText = sender as EditText;

            if (editText != null)
            {
                editText.SetBackgroundResource(e.HasFocus ? Resource.Drawable.control_edittext_focused : Resource.Drawable.control_edittext_normal);
            }

            if (!e.HasFocus && editText != null)
            {
                editText.SetSelection(0);
            }

            OnFieldEditTextFocusChanged?.Invoke(sender, e);
        }

        void OnKeyPressed(object sender, View.KeyEventArgs e)
        {
            OnContinueKeyPressed?.Invoke(sender, e);
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Dispose releases each managed wrapper's link to its Java object. The nulled fields make
        /// every later public setter a no-op.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            if (_passwordTitleTextView != null)
            {
                _passwordTitleTextView.Dispose();
                _passwordTitleTextView = null;
            }

            if (_validatorsCollectionAdapter != null)
            {
                _validatorsCollectionAdapter.Dispose();
                _validatorsCollectionAdapter = null;
            }

            if (_validatorsCollectionRecyclerView != null)
            {
                _validatorsCollectionRecyclerView?.Dispose();
                _validatorsCollectionRecyclerView = null;
            }

            if (_currentPasswordEditText != null)
            {
                _currentPasswordEditText.Dispose();
                _currentPasswordEditText = null;
            }

            if (_firstPasswordEditText != null)
            {
                _firstPasswordEditText.Dispose();
                _firstPasswordEditText = null;
            }

            if (_passwordFormatErrorTextView != null)
            {
                _passwordFormatErrorTextView.Dispose();
                _passwordFormatErrorTextView = null;
            }

            if (_secondPasswordEditText != null)
            {
                _secondPasswordEditText.Dispose();
                _secondPasswordEditText = null;
            }

            if (_passwordsMismatchErrorTextView != null)
            {
                _passwordsMismatchErrorTextView.Dispose();
                _passwordsMismatchErrorTextView = null;
            }
        }
        #endregion
    }
}
