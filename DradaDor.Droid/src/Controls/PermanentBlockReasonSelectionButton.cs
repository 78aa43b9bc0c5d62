/*
 * Shows a blocking reason on a selection button that has no image. SetData writes the translated
 * reason and the modify label, resets the select label to the default prompt, hides the image and
 * sets visibility from whether the reason is something other than None. SetReason replaces only
 * the select label.
 */
using System;
using Android.Content;
using Android.Util;
using DradaDor.Core.Helpers;
using DradaDor.Localization;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Controls
{
    public class PermanentBlockReasonSelectionButton : CustomSelectionButton
    {
        public PermanentBlockReasonSelectionButton(Context context) : base(context) { }

        public PermanentBlockReasonSelectionButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected PermanentBlockReasonSelectionButton(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public PermanentBlockReasonSelectionButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public PermanentBlockReasonSelectionButton(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }

        public void SetData(BlockingReasonType type)
        {
            var typeText = type.Translate();

            if (SelectedItemTextView != null)
            {
                SelectedItemTextView.Text = typeText;
            }

            if (ModifyTextView != null)
            {
                ModifyTextView.Text = Strings.IntroductivePage_Button_Modify;
            }

            // SetData always restores the default prompt, so custom text passed to SetReason must
            // be set after SetData to stay visible.
            SetReason(Strings.Block_Card_Permanently_Select_Reason_Text);
            SetImageVisible(false);
            // None means nothing is chosen, so false is passed only for None and true for every
            // other value.
            SetItemsVisibility(type != BlockingReasonType.None);
        }

        public void SetReason(string reason)
        {
            if (SelectTextView != null)
            {
                SelectTextView.Text = reason;
            }
        }
    }
}
