using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace DradaDor.Droid.Controls
{
    /// <summary>
    /// The app's own styled button; the screens set its Text and follow its Click.
    /// </summary>
    public class VeltalixButton : Button
    {
        protected VeltalixButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public VeltalixButton(Context context) : base(context)
        {
            Initialize();
        }

        public VeltalixButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public VeltalixButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        private void Initialize()
        {
            Clickable = true;
        }
    }
}
