using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace DradaDor.Droid.Controls
{
    /// <summary>
    /// The wallet's QR code payment button: a tappable logo; taps come through its Click.
    /// </summary>
    public class CustomQrCodeButton : LinearLayout
    {
        protected CustomQrCodeButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public CustomQrCodeButton(Context context) : base(context)
        {
            Initialize();
        }

        public CustomQrCodeButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public CustomQrCodeButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        private void Initialize()
        {
            Clickable = true;
        }
    }
}
