/*
 * Runs the last-name step of account creation: the fragment finds a title label, an edit field and
 * an error label in its layout, and raises LastNameTextChanged whenever the field's text changes.
 * The hosting code pushes state back in through SetLastNameTitle, SetLastNameEditText and
 * SetInvalidMessageLabelTextAndVisibility. Each of these setters checks its views for null, so
 * calls made after Cleanup do nothing.
 */
using System;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using DradaDor.Droid.Base;
using DradaDor.Localization;
using AndroidX.AppCompat.Widget;

namespace DradaDor.Droid.Core.UserData
{
    public class LastNameFragment : FragmentBase
    {
        private TextView _lastNameTextView;
        private EditText _lastNameEditText;
        private TextView _invalidMessageTextView;
 
        protected override int LayoutId => Resource.Layout.create_account_last_name_step_view;
        public event EventHandler<TextChangedEventArgs> LastNameTextChanged;

        public LastNameFragment() { }

        public LastNameFragment(IntPtr handle, JniHandleOwnership transfer) :
            base(handle, transfer){ }
        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _lastNameTextView = view.FindViewById<TextView>(Resource.Id.lastNameTextView);
            _lastNameEditText = view.FindViewById<AppCompatEditText>(Resource.Id.lastNameEditText);
            _invalidMessageTextView = view?.FindViewById<TextView>(Resource.Id.InvalidMessageTextLabel);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);

            if (_lastNameEditText != null)
            {
                // The field gets focus and is emptied every time the view is set up, so text typed
                // into an earlier view does not carry over.
                _lastNameEditText.RequestFocus();
                _lastNameEditText.Hint = Strings.CreateAccount_PlaceHolder_LastName;
                _lastNameEditText.Text = string.Empty;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_lastNameEditText != null)
            {
                // The EditText's TextChanged raises the public event with whatever handlers it has
                // at that time.
                _lastNameEditText.TextChanged += OnLastNameEditTextTextChanged;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_lastNameEditText != null)
            {
                _lastNameEditText.TextChanged -= OnLastNameEditTextTextChanged;
            }
        }

        private void OnLastNameEditTextTextChanged(object sender, TextChangedEventArgs e)
        {
            LastNameTextChanged?.Invoke(sender, e);
        }

        public void SetLastNameTitle(string title)
        {
            // A null title keeps the current title text.
            if (_lastNameTextView != null && title != null)
            {
                _lastNameTextView.Text = title;
            }
        }

        public void SetLastNameEditText(string lastName)
        {
            // A null name leaves the field unchanged.
            if (_lastNameEditText != null && lastName != null)
            {
                // Setting Text on the field raises TextChanged again, so returning early when the
                // value already matches lets a handler echo the name back through this method
                // without starting another round.
                if (_lastNameEditText.Text == lastName)
                {
                    return;
                }

                _lastNameEditText.Text = lastName;
                // This puts the caret after the last character, so for "Smith" it sits at index 5
                // and typing continues at the end.
                _lastNameEditText.SetSelection(_lastNameEditText.Text.Length);
            }
        }

        public void SetInvalidMessageLabelTextAndVisibility(string text)
        {
            if (_invalidMessageTextView != null)
            {
                // A non-blank text shows the label with that text. Null, empty or whitespace text
                // hides the label with Gone, so it takes no space, and clears its text.
                if (!string.IsNullOrWhiteSpace(text))
                {
                    _lastNameEditText?.SetBackgroundResource(Resource.Drawable.control_edit_text_background_success);
                    _invalidMessageTextView.Visibility = ViewStates.Visible;
                    _invalidMessageTextView.Text = text;
                }
                else
                {
                    _lastNameEditText?.SetBackgroundResource(Resource.Drawable.control_edit_text_background_normal);
                    _invalidMessageTextView.Visibility = ViewStates.Gone;
                    _invalidMessageTextView.Text = string.Empty;
                }
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // Only the references are cleared here, so the fragment holds none of the views after
            // cleanup.
            _invalidMessageTextView = null;
            _lastNameEditText = null;
            _lastNameTextView = null;
        }

    }
}
