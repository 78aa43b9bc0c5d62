using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace DradaDor.Droid.Controls
{
    /// <summary>
    /// The Google Pay button of a card: SetupButton gives it its activated look or not; taps come through its Click.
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

        /// <summary>
        /// Sets the activated look from its caller's flag: the card detail hands whether the card is pending in Google Pay,
        /// the Home's wallet buttons whether it is available there.
        /// </summary>
        public void SetupButton(bool activated)
        {
            Activated = activated;
        }
    }
}
