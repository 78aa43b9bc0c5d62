using System;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace DradaDor.Droid.Core.Discover
{
    /// <summary>
    /// Treats touches in the EditText's right padding strip, where the right drawable sits, as taps
    /// on that drawable. Touches elsewhere return false so the field handles them normally.
    /// </summary>
    public class RightDrawableTouchListener : Java.Lang.Object, View.IOnTouchListener
    {
        private Action<EditText> _click;

        public RightDrawableTouchListener(Action<EditText> click)
        {
            _click = click;
        }

        public bool OnTouch(View v, MotionEvent e)
        {
            bool result = false;

            if (v is EditText editText)
            {
                // With width 500 and TotalPaddingRight 60, any x of 440 or more counts.
                if (e.GetX() >= editText.Width - editText.TotalPaddingRight)
                {
                    // Only the Up action runs the click, so one tap fires it once.
                    if (e.Action == MotionEventActions.Up)
                    {
                        _click?.Invoke(editText);
                    }

                    // Every event in the strip is consumed, including Down and Move, so the field
                    // does not move its cursor there.
                    result = true;
                }
            }

            return result;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // When called from the finalizer, the callback is left in place.
            if (!disposing)
            {
                return;
            }
            _click = null;
        }
    }
}
