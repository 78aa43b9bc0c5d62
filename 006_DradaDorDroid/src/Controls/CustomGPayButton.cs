using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace DradaDor.Droid.Controls
{
    /// <summary>
    /// The Google Pay button of a card: its look tells whether the card is active in Google Pay; taps come through its Click.
    /// </summary>
    public class CustomGPayButton : LinearLayout
    {
        protected CustomGPayButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public CustomGPayButton(Context context) : base(context)
        {
            Initialize();
        }

        public CustomGPayButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public CustomGPayButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        private void Initialize()
        {
            Clickable = true;
        }

        public void SetupButton(bool isActivated)
        {
            Activated = isActivated;
        }
    }
}
