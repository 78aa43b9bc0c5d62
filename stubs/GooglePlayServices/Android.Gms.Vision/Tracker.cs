// Stand-in for Google Play services Vision's com.google.android.gms.vision.Tracker: follows one item
// across frames.
using System;
using Android.Runtime;

namespace Android.Gms.Vision
{
    [Register("com/google/android/gms/vision/Tracker", DoNotGenerateAcw = true)]
    public class Tracker : Java.Lang.Object
    {
        public Tracker()
        {
        }

        protected Tracker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual void OnNewItem(int idValue, Java.Lang.Object item)
        {
        }

        public virtual void OnUpdate(Detector.Detections detections, Java.Lang.Object item)
        {
        }

        public virtual void OnMissing(Detector.Detections detections)
        {
        }

        public virtual void OnDone()
        {
        }
    }
}
