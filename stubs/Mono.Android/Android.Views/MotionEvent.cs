// Stand-in for Android's android.view.MotionEvent (Mono.Android): a touch at a point.
using System;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/MotionEvent", DoNotGenerateAcw = true)]
    public sealed class MotionEvent : Java.Lang.Object
    {
        MotionEvent(MotionEventActions action, float x, float y)
        {
            Action = action;
            ActionMasked = action;
            X = RawX = x;
            Y = RawY = y;
        }

        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
            => new MotionEvent(action, x, y) { DownTime = downTime, EventTime = eventTime };

        public MotionEventActions Action { get; }

        public MotionEventActions ActionMasked { get; }

        public float X { get; }

        public float Y { get; }

        public float RawX { get; }

        public float RawY { get; }

        public long DownTime { get; private set; }

        public long EventTime { get; private set; }

        public int PointerCount => 1;

        public float GetX() => X;

        public float GetY() => Y;

        public float GetX(int pointerIndex) => X;

        public float GetY(int pointerIndex) => Y;

        public void Recycle()
        {
        }
    }
}
