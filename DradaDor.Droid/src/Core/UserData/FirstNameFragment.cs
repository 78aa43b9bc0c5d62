/*
 * Shows the first-name step of account creation: a title, one text field and an invalid-message
 * label. Typing is forwarded through FirstNameTextChanged with the fragment as sender. The owner
 * writes back the title, the text and the error message, and whether an error message is present
 * decides the field's background. Cleanup only drops the view references.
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
    public class FirstNameFragment : FragmentBase
    {
        private TextView _firstNameTextView;
        private EditText _firstNameEditText;
        private TextView _invalidMessageTextView;

        protected override int LayoutId => Resource.Layout.create_account_name_step_view;
        /// <summary>
        /// Raised on every text change of the field, including changes made by
        /// SetFirstNameEditText.
        /// </summary>
        public event EventHandler<TextChangedEventArgs> FirstNameTextChanged;

        public FirstNameFragment() { }

        public FirstNameFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _firstNameTextView = view?.FindViewById<TextView>(Resource.Id.FirstNameTextView);
            // The field is looked up as AppCompatEditText and stored as EditText.
            _firstNameEditText = view?.FindViewById<AppCompatEditText>(Resource.Id.FirstNameEditText);
            _invalidMessageTextView = view?.FindViewById<TextView>(Resource.Id.InvalidMessageTextView);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);

            if (_firstNameEditText != null)
            {
                // Focus goes to the field on each setup, and the field starts empty.
                _firstNameEditText.RequestFocus();
                _firstNameEditText.Hint = Strings.CreateAccount_PlaceHolder_FirstName;
                _firstNameEditText.Text = string.Empty;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_firstNameEditText != null)
            {
                _firstNameEditText.TextChanged += FirstNameEditTextOnTextChanged;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_firstNameEditText != null)
            {
                _firstNameEditText.TextChanged -= FirstNameEditTextOnTextChanged;
            }
        }

        /// <summary>
        /// Unlike the forwarders in the email and ID fragments, this one passes the fragment as
        /// sender, not the EditText.
        /// </summary>
        private void FirstNameEditTextOnTextChanged(object sender, TextChangedEventArgs e) => FirstNameTextChanged?.Invoke(this, e);

        /// <summary>
        /// Writes the title as given, null included, once the view has been found.
        /// </summary>
        public void SetFirstNameTitle(string firstNameTitle)
        {
            if (_firstNameTextView != null)
            {
                _firstNameTextView.Text = firstNameTitle;
            }
        }

        /// <summary>
        /// Text is written only when it differs, which avoids re-raising TextChanged. A null
        /// name clears the text instead, and nothing is written before the field is found.
        /// </summary>
        public void SetFirstNameEditText(string firstName)
        {
            // Non-null branch: equal text returns early. Otherwise the text is written and the
            // cursor moved to its end, so "Ana" leaves the cursor at 3.
            if (_firstNameEditText != null && firstName != null)
            {
                if (_firstNameEditText.Text == firstName)
                {
                    return;
                }

                _firstNameEditText.Text = firstName;
                _firstNameEditText.SetSelection(_firstNameEditText.Text.Length);
                return;
            }

            if (_firstNameEditText == null)
            {
                return;
            }

            // Only a null name reaches this line, so the text becomes empty and the selection
            // below lands at 0.
            _firstNameEditText.Text = firstName ?? string.Empty;

            _firstNameEditText.SetSelection(_firstNameEditText.Text.Length);
        }

        /// <summary>
        /// Without the label nothing changes, not even the field background. A null or whitespace
        /// text counts as no error: normal background, and the label is set to Gone and emptied.
        /// Any other text switches the field to control_edit_text_background_success and shows the
        /// label.
        /// </summary>
        public void SetInvalidMessageLabelTextAndVisibility(string text)
        {
            if (_invalidMessageTextView == null)
            {
                return;
            }

            if (!string.IsNullOrWhiteSpace(text))
            {
                _firstNameEditText?.SetBackgroundResource(Resource.Drawable.control_edit_text_background_success);
                _invalidMessageTextView.Visibility = ViewStates.Visible;
                _invalidMessageTextView.Text = text;
            }
            else
            {
                _firstNameEditText?.SetBackgroundResource(Resource.Drawable.control_edit_text_background_normal);
                _invalidMessageTextView.Visibility = ViewStates.Gone;
                _invalidMessageTextView.Text = string.Empty;
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();

            _invalidMessageTextView = null;
            _firstNameEditText = null;
            _firstNameTextView = null;
        }
    }
}
