using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace DradaDor.Droid.Controls
{
    /// <summary>
    /// A consent row: a check box the user ticks to agree, and the text naming what is agreed to,
    /// which opens it. Tapping the row itself ticks or unticks the box.
    /// </summary>
    public class AgreeToView : LinearLayout
    {
        private CheckBox _checkBox;
        private TextView _linkTextView;

        /// <summary>
        /// Raised with the new state when the box is ticked or unticked.
        /// </summary>
        public event EventHandler<bool> CheckBoxCheckedChanged;

        /// <summary>
        /// Raised when the text of what is agreed to is tapped.
        /// </summary>
        public event EventHandler LinkClicked;

        protected AgreeToView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public AgreeToView(Context context)
            : base(context)
        {
            Initialize();
        }

        public AgreeToView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize();
        }

        public AgreeToView(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        private void Initialize()
        {
            Orientation = Orientation.Horizontal;
            Clickable = true;

            _checkBox = new CheckBox(Context);
            _linkTextView = new TextView(Context)
            {
                Clickable = true
            };

            AddView(_checkBox);
            AddView(_linkTextView);

            _checkBox.CheckedChange += CheckBoxOnCheckedChange;
            _linkTextView.Click += LinkTextViewOnClick;
            Click += OnRowClick;
        }

        public void SetCheckBoxText(string text, Typeface typeface)
        {
            if (_linkTextView == null)
                return;

            _linkTextView.Text = text;
            if (typeface != null)
                _linkTextView.SetTypeface(typeface);
        }

        /// <summary>
        /// Shows the state the view model holds; a change raises CheckBoxCheckedChanged.
        /// </summary>
        public void SetCheckBoxState(bool isChecked)
        {
            if (_checkBox != null)
                _checkBox.Checked = isChecked;
        }

        private void CheckBoxOnCheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBoxCheckedChanged?.Invoke(this, e.IsChecked);
        }

        private void LinkTextViewOnClick(object sender, EventArgs e)
        {
            LinkClicked?.Invoke(this, EventArgs.Empty);
        }

        private void OnRowClick(object sender, EventArgs e)
        {
            _checkBox?.Toggle();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_checkBox != null)
                    _checkBox.CheckedChange -= CheckBoxOnCheckedChange;
                if (_linkTextView != null)
                    _linkTextView.Click -= LinkTextViewOnClick;
                Click -= OnRowClick;
                _checkBox = null;
                _linkTextView = null;
            }

            base.Dispose(disposing);
        }
    }
}
