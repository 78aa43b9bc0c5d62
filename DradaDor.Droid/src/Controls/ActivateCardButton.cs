using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace DradaDor.Droid.Controls
{
    /// <summary>
    /// The button that starts a card's activation, showing the text the card's cell gives it.
    /// </summary>
    public class ActivateCardButton : LinearLayout
    {
        protected ActivateCardButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ActivateCardButton(Context context) : base(context)
        {
            Initialize();
        }

        public ActivateCardButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public ActivateCardButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        private TextView _buttonTextView;

        private void Initialize()
        {
            Clickable = true;
            _buttonTextView = new TextView(Context);
            AddView(_buttonTextView);
        }

        public void SetButtonText(string text)
        {
            if (_buttonTextView != null)
            {
                _buttonTextView.Text = text;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _buttonTextView = null;
            }

            base.Dispose(disposing);
        }
    }
}
