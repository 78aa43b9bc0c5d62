/*
 * Runs a back-camera barcode scanner built on the Google Mobile Vision API, exposing its own
 * CameraSourcePreview as the Preview view. OnCreate builds the whole chain: barcode detector, then
 * a MultiProcessor whose trackers come from a factory tied to the overlay and ReaderListener, then
 * a camera source that reads frames into the detector. OnResume warns through a toast when the
 * detector is not operational and starts the preview anyway; OnPause and OnStop stop it. Release
 * frees only the camera source, while Dispose tears down every object the controller holds.
 * OnCreate must run before Start, because every member is reached through null-conditional calls
 * and does nothing while still unset.
 */
using Android.Content;
using Android.Gms.Vision;
using Android.Gms.Vision.Barcodes;
using Android.OS;
using Android.Widget;
using DradaDor.Droid.Controls.QrCodeReader;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.Payment
{
    public class GmsCameraPreviewController : CameraPreviewController
    {
        private MultiProcessor _processor;
        private CameraSource _cameraSource;
        private BarcodeDetector _detector;
        private GraphicOverlay _graphicOverlay;
        private CameraSourcePreview _preview;
        private GraphicBarcodeTrackerFactory _graphicBarCodeFactory;

        protected override Android.Views.View Preview => _preview;

        public GmsCameraPreviewController(Android.App.Activity activity, IReaderListener readerListener) : base(
            activity, readerListener)
        {
        }

        public override void OnCreate(Bundle savedInstanceState, FrameLayout container,
            GraphicOverlay graphicOverlay, int actionBarHeight)
        {
            _preview = new CameraSourcePreview(Activity);

            _detector = new BarcodeDetector.Builder(Activity)
                .Build();

            _graphicOverlay = graphicOverlay;

            // Without an overlay no factory or processor is built, so the detector gets no
            // processor and nothing in this class passes detections on to ReaderListener.
            if (_graphicOverlay != null)
            {
                _graphicBarCodeFactory = new GraphicBarcodeTrackerFactory(_graphicOverlay, ReaderListener);
                _processor = new MultiProcessor.Builder(_graphicBarCodeFactory)
                    .Build();

                if (_processor != null)
                {
                    _detector?.SetProcessor(_processor);
                }
            }

            // The first size argument is screen height minus the action bar and the second is
            // screen width, so the request is in landscape order. For example, a 1080×2000 screen
            // with a 150 action bar requests 1850×1080.
            _cameraSource = new CameraSource.Builder(Activity, _detector)
                .SetFacing(CameraFacing.Back)
                .SetRequestedFps(15.0f)
                .SetAutoFocusEnabled(true)
                .SetRequestedPreviewSize(ScreenHeight - actionBarHeight, ScreenWidth)
            .Build();

            // The base call comes last, so _preview, which the Preview override returns, is
            // already set while base code runs.
            base.OnCreate(savedInstanceState, container, graphicOverlay, actionBarHeight);
        }

        public override void OnStart()
        {
        }

        public override void OnResume()
        {
            // The check only shows a toast, so Start runs even when the detector is not
            // operational.
            CheckDetectorOperational();
            Start();
        }

        public override void OnPause()
        {
            _preview?.Stop();
        }

        public override void OnStop()
        {
            _preview?.Stop();
        }

        public override void OnDestroy()
        {
        }

        public override void Start()
        {
            _preview?.Start(_cameraSource, _graphicOverlay);
        }

        public override void Release()
        {
            _cameraSource?.Release();
            // The field is nulled so that Dispose does not dispose the source a second time. The
            // detector, processor and preview stay alive until Dispose.
            _cameraSource = null;
        }

        private void CheckDetectorOperational()
        {
            if (_detector?.IsOperational == true)
            {
                return;
            }

            // A null CacheDir turns the lifted comparison into false, which shows the
            // dependency-download message instead of the storage one.
            if (Activity.CacheDir?.FreeSpace <= 10)
            {
                Toast.MakeText(Activity, Strings.Toast_Low_Storage_Error, ToastLength.Long)?.Show();
            }
            else
            {
                Toast.MakeText(Activity, Strings.Toast_Download_Dependencies, ToastLength.Long)?.Show();
            }
        }

        /// <summary>
        /// Dispose also disposes the overlay handed to OnCreate, so whoever passed it in must not
        /// use it afterwards. Nulling each field keeps repeated Dispose calls harmless.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            _graphicBarCodeFactory?.Dispose();
            _graphicBarCodeFactory = null;
            _processor?.Dispose();
            _processor = null;
            _cameraSource?.Dispose();
            _cameraSource = null;
            _detector?.Dispose();
            _detector = null;
            _preview?.Dispose();
            _preview = null;
            _graphicOverlay?.Dispose();
            _graphicOverlay = null;
        }
    }
}
