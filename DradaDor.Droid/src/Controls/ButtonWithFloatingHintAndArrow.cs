using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace DradaDor.Droid.Controls
{
    /// <summary>
    /// A tappable field that opens a choice: a hint naming it above the chosen content, an arrow
    /// at its end, and a validation error state. Taps come through the control's own Click.
    /// </summary>
    public class ButtonWithFloatingHintAndArrow : LinearLayout
    {
        private TextView _hintTextView;
        private TextView _contentTextView;
        private ImageView _arrowImageView;

        protected ButtonWithFloatingHintAndArrow(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public ButtonWithFloatingHintAndArrow(Context context)
            : base(context)
        {
            Initialize();
        }

        public ButtonWithFloatingHintAndArrow(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize();
        }

        public ButtonWithFloatingHintAndArrow(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        private void Initialize()
        {
            Orientation = Orientation.Vertical;
            Clickable = true;

            _hintTextView = new TextView(Context);
            _contentTextView = new TextView(Context);
            _arrowImageView = new ImageView(Context);

            AddView(_hintTextView);
            AddView(_contentTextView);
            AddView(_arrowImageView);
        }

        public void SetHintText(string hint)
        {
            if (_hintTextView != null)
            {
                _hintTextView.Text = hint;
            }
        }

        public void SetHintTextColor(int colorResourceId)
        {
            _hintTextView?.SetTextColor(Context.GetColor(colorResourceId));
        }

        public void SetContentText(string content)
        {
            if (_contentTextView != null)
            {
                _contentTextView.Text = content;
                _contentTextView.Visibility = string.IsNullOrEmpty(content) ? ViewStates.Gone : ViewStates.Visible;
            }
        }

        public void SetNoOfLinesForContentTextView(int lines)
        {
            _contentTextView?.SetMaxLines(lines);
        }

        /// <summary>
        /// A disabled field takes no taps and hides its arrow.
        /// </summary>
        public void SetEnable(bool enabled)
        {
            Enabled = enabled;
            Clickable = enabled;
            if (_arrowImageView != null)
            {
                _arrowImageView.Visibility = enabled ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        public void SetValidationErrorLayout(bool hasError)
        {
            // The field in error is marked on its hint, which names it.
            if (_hintTextView != null)
            {
                _hintTextView.Error = hasError ? _hintTextView.Text : null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _hintTextView = null;
                _contentTextView = null;
                _arrowImageView = null;
            }

            base.Dispose(disposing);
        }
    }
}
