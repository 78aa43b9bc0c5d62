/*
 * Shows the birth-date step of account creation: a title, a date selection button and an error
 * label. A tap on the button is only forwarded through DateSelectionButtonTapped. The owner then
 * calls ShowDatePicker with the current text, and the date the user confirms comes back through
 * BirthDateChanged. The owner pushes results back with SetSelectedDateOfBirthText and
 * SetInvalidBirthDateError. FindControls fills the view fields and Cleanup disposes and empties
 * them.
 */
using System;
using System.Globalization;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Localization;
using AlertDialog = Android.App.AlertDialog;

namespace DradaDor.Droid.Core.UserData
{
    public class BirthDateFragment : FragmentBase
    {
        private TextView _birthDateTextView;
        private BirthDateSelectionButton _birthDateSelectionButton;

        /// <summary>
        /// Holds the date the picker opened on, then the date the user picked; Cleanup resets it to
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _dateOfBirth;
        private TextView _birthDateErrorTextView;

        protected override int LayoutId => Resource.Layout.create_account_personal_info_birthday_view;
        /// <summary>
        /// Raised with the button as sender; the fragment itself does not open the picker on a tap.
        /// </summary>
        public event EventHandler DateSelectionButtonTapped;
        /// <summary>
        /// Carries the picked date, with the fragment itself as sender.
        /// </summary>
        public event EventHandler<DateTime> BirthDateChanged;

        public BirthDateFragment() { }

        public BirthDateFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _birthDateTextView = view.FindViewById<TextView>(Resource.Id.birthDateTextView);
            _birthDateSelectionButton = view.FindViewById<BirthDateSelectionButton>(Resource.Id.birthDateSelectionButton);
            _birthDateErrorTextView = view.FindViewById<TextView>(Resource.Id.birthDateErrorTextView);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);

            if (_birthDateTextView != null)
            {
                _birthDateTextView.Text = Strings.Create_Account_BirthDate_Step_Title;
            }

            _birthDateSelectionButton?.SetData(null);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_birthDateSelectionButton != null)
            {
                // The button's Click raises the public event with whatever handlers it has at tap time.
                _birthDateSelectionButton.Click += OnBirthDateSelectionButtonClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_birthDateSelectionButton != null)
            {
                _birthDateSelectionButton.Click -= OnBirthDateSelectionButtonClick;
            }
        }

        private void OnBirthDateSelectionButtonClick(object sender, EventArgs e)
        {
            DateSelectionButtonTapped?.Invoke(sender, e);
        }

        public void ShowDatePicker(string selectedDateText)
        {
            // An empty or whitespace text opens the picker on today's date. A text that
            // is not dd/MM/yyyy throws here, before any dialog is shown.
            _dateOfBirth = string.IsNullOrWhiteSpace(selectedDateText)
                        ? DateTime.Now.Date
                        : DateTime.ParseExact(selectedDateText, "dd/MM/yyyy", CultureInfo.CurrentCulture).Date;

            // DatePickerDialog months are zero-based, hence Month - 1: 15/03/1990 opens at year
            // 1990, month index 2, day 15. SetDateOfBirth is the callback for the confirmed date.
            var dpScheduleArrivalDate = new DatePickerDialog(Context,
                                                              Resource.Style.ShowDialogTheme,
                                                              SetDateOfBirth,
                                                              _dateOfBirth.Year,
                                                              _dateOfBirth.Month - 1,
                                                              _dateOfBirth.Day);

            dpScheduleArrivalDate.Show();
        }

        private void SetDateOfBirth(object sender, DatePickerDialog.DateSetEventArgs args)
        {
            // args.Date is the picked date as a DateTime; it overwrites the starting date before
            // listeners are told.
            _dateOfBirth = args.Date;
            BirthDateChanged?.Invoke(this, _dateOfBirth);
        }

        /// <summary>
        /// isBirthDateValid picks the branch. invalidMessage is used only in the invalid case; the
        /// valid branch hides the label but leaves its text in place.
        /// </summary>
        public void SetInvalidBirthDateError(bool isBirthDateValid, string invalidMessage)
        {
            if (isBirthDateValid)
            {
                _birthDateSelectionButton?.SetBackgroundResource(Resource.Drawable.control_button_background_normal);

                if (_birthDateErrorTextView != null)
                {
                    // Invisible rather than Gone, so the label keeps its space and the layout does
                    // not shift.
                    _birthDateErrorTextView.Visibility = ViewStates.Invisible;
                }
            }
            else
            {
                // The invalid case marks the button through HasError instead of through a
                // background resource.
                _birthDateSelectionButton.HasError = true;

                if (_birthDateErrorTextView != null)
                {
                    _birthDateErrorTextView.Text = invalidMessage;
                    _birthDateErrorTextView.Visibility = ViewStates.Visible;
                }
            }
        }

        /// <summary>
        /// A null text or a missing button leaves the current display unchanged.
        /// </summary>
        public void SetSelectedDateOfBirthText(string selectedDateText)
        {
            if (_birthDateSelectionButton == null || selectedDateText == null)
            {
                return;
            }

            _birthDateSelectionButton.SetData(selectedDateText);
        }

        /// <summary>
        /// Views are disposed as well as dropped, so their wrappers must not be used after Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            _birthDateTextView?.Dispose();
            _birthDateTextView = null;

            _birthDateSelectionButton?.Dispose();
            _birthDateSelectionButton = null;

            _dateOfBirth = new DateTime();

            _birthDateErrorTextView?.Dispose();
            _birthDateErrorTextView = null;
        }
    }
}
