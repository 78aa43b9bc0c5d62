/*
 * Abstract base for a camera preview that passes the host activity's lifecycle calls to
 * subclasses, which supply the preview view and their own start and release logic. It holds the
 * activity and a reader listener, and reads the screen size and density once, at construction, for
 * subclasses to use.
 */
using Android.App;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace DradaDor.Droid.Controls.QrCodeReader
{
    public abstract class CameraPreviewController : Java.Lang.Object
    {
        protected abstract Android.Views.View Preview { get; }

        public abstract void OnStart();
        public abstract void OnResume();
        public abstract void OnPause();
        public abstract void OnStop();
        public abstract void OnDestroy();
        public abstract void Start();
        public abstract void Release();

        protected IReaderListener? ReaderListener { get; set; }

        protected Activity? Activity { get; set; }

        protected CameraPreviewController(Activity? activity, IReaderListener? readerListener)
        {
            ReaderListener = readerListener;
            Activity = activity;

            // Metrics are read only here; a null activity, resources or metrics object leaves
            // density, width and height at 0, and subclasses must cope with those zeros.
            var dm = activity?.Resources?.DisplayMetrics;

            Density = dm?.Density ?? 0;
            ScreenWidth = dm?.WidthPixels ?? 0;
            ScreenHeight = dm?.HeightPixels ?? 0;
        }

        protected int ScreenHeight { get; }

        protected int ScreenWidth { get; }

        protected float Density { get; }

        public virtual void OnCreate(Bundle? savedInstanceState, FrameLayout? container, GraphicOverlay? graphicOverlay, int actionBarHeight)
        {
            // The subclass's Preview view is stretched to fill the container; a null container
            // skips the add.
            container?.AddView(Preview, new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // References are cleared after base disposal so the disposed wrapper no longer keeps
            // the activity or listener alive.
            ReaderListener = null;
            Activity = null;
        }
    }
}
