/*
 * Shows a birth-date choice on a selection button by filling the inherited text views with the
 * given date and localized labels, then switching the base class's visibility between selected and
 * unselected states.
 */
using System;
using Android.Content;
using Android.Util;
using DradaDor.Localization;

namespace DradaDor.Droid.Controls
{
    public class BirthDateSelectionButton : CustomSelectionButton
    {
        public BirthDateSelectionButton(Context context) : base(context) { }
        public BirthDateSelectionButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        /// <summary>
        /// Runtime constructor used when an existing Java object is wrapped in this managed type.
        /// </summary>
        protected BirthDateSelectionButton(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public BirthDateSelectionButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public BirthDateSelectionButton(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }

        /// <summary>
        /// Each text view is written only if the base class has it, so missing views are skipped
        /// rather than failing.
        /// </summary>
        public void SetData(string selectedDate = null)
        {
            if (SelectedItemTextView != null)
            {
                SelectedItemTextView.Text = selectedDate;
            }

            if (ModifyTextView != null)
            {
                ModifyTextView.Text = Strings.IntroductivePage_Button_Modify;
            }

            if (SelectTextView != null)
            {
                SelectTextView.Text = Strings.Create_Account_BirthDate_Step_SelectText;
            }

            // A null or empty date counts as nothing selected, e.g. "" gives false; the image is
            // hidden in both cases.
            bool isItemSelected = !string.IsNullOrEmpty(selectedDate);
            SetItemsVisibility(isItemSelected);
            SetImageVisible(false);
        }
    }
}
