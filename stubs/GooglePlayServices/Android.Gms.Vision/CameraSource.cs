// Stand-in for Google Play services Vision's com.google.android.gms.vision.CameraSource: the device
// camera feeding a detector. While it runs (CameraSource.Running) the host points it at barcodes:
// Show hands the detector a frame with them, ShowNothing a frame without any.
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Common.Images;
using Android.Gms.Vision.Barcodes;
using Android.Runtime;
using Android.Views;

namespace Android.Gms.Vision
{
    [Register("com/google/android/gms/vision/CameraSource", DoNotGenerateAcw = true)]
    public class CameraSource : Java.Lang.Object
    {
        readonly Detector detector;
        readonly int requestedWidth;
        readonly int requestedHeight;
        bool running;

        CameraSource(Detector detector, CameraFacing facing, int width, int height)
        {
            this.detector = detector;
            CameraFacing = facing;
            requestedWidth = width;
            requestedHeight = height;
        }

        /// <summary>Host: the camera that is running, or null.</summary>
        public static CameraSource Running { get; private set; }

        public CameraFacing CameraFacing { get; }

        public Size PreviewSize { get; private set; }

        public CameraSource Start(ISurfaceHolder surfaceHolder)
        {
            if (running)
                return this;
            running = true;
            // The camera's preview size closest to the one asked for: its 16:9 sizes, up to 1920x1080.
            var longSide = System.Math.Max(requestedWidth, requestedHeight);
            var width = longSide >= 1920 ? 1920 : longSide >= 1280 ? 1280 : 640;
            PreviewSize = new Size(width, width * 9 / 16);
            Running = this;
            return this;
        }

        public void Stop()
        {
            running = false;
            if (Running == this)
                Running = null;
        }

        public void Release()
        {
            Stop();
            detector?.Release();
        }

        /// <summary>Host: the camera sees these barcodes (raw value and format).</summary>
        public void Show(params (string rawValue, BarcodeFormat format)[] barcodes)
        {
            if (running)
                detector?.ReceiveFrame(new Frame(barcodes));
        }

        /// <summary>Host: the camera sees no barcode.</summary>
        public void ShowNothing() => Show();

        [Register("com/google/android/gms/vision/CameraSource$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            readonly Detector detector;
            CameraFacing facing = CameraFacing.Back;
            int width = 1024;
            int height = 768;

            public Builder(Context context, Detector detector)
            {
                this.detector = detector ?? throw new Java.Lang.IllegalArgumentException("No detector supplied.");
            }

            public Builder SetFacing(CameraFacing facing)
            {
                this.facing = facing;
                return this;
            }

            public Builder SetRequestedFps(float fps) => this;

            public Builder SetAutoFocusEnabled(bool autoFocusEnabled) => this;

            public Builder SetRequestedPreviewSize(int width, int height)
            {
                if (width <= 0 || height <= 0)
                    throw new Java.Lang.IllegalArgumentException("Invalid preview size: " + width + "x" + height);
                this.width = width;
                this.height = height;
                return this;
            }

            public CameraSource Build() => new CameraSource(detector, facing, width, height);
        }
    }

    public enum CameraFacing
    {
        Back = 0,
        Front = 1,
    }
}
