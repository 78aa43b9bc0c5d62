/*
 * Receives detection callbacks for one tracked barcode and passes the raw text of QR-format codes
 * to the reader listener on the main thread. When the item goes missing or tracking ends, it
 * removes its graphic from the shared overlay. The factory creates one instance per new item, and
 * all instances share the overlay and the listener.
 */
namespace DradaDor.Droid.Controls.QrCodeReader;

using Android.Gms.Vision;
using Android.Gms.Vision.Barcodes;
using Android.Runtime;
using Xamarin.Essentials;

public class GraphicBarcodeTracker : Tracker
{
    GraphicOverlay? _overlay;

    IReaderListener? _readerListener;

    BarcodeGraphic _barcodeGraphic;

    public GraphicBarcodeTracker(GraphicOverlay overlay, IReaderListener readerListener)
    {
        _overlay = overlay;
        _readerListener = readerListener;

        _barcodeGraphic = new BarcodeGraphic(overlay);
    }

    /// <summary>
    /// Only records the tracking id on the graphic; the value itself is reported by OnUpdate.
    /// </summary>
    public override void OnNewItem(int idValue, Java.Lang.Object item)
    {
        _barcodeGraphic.Id = idValue;
    }

    public override void OnUpdate(Detector.Detections detections, Java.Lang.Object item)
    {
        // Each update of a QR item calls the listener, so the same value can arrive several times;
        // other formats are ignored.
        var barcode = item.JavaCast<Barcode>();

        if (barcode.Format == BarcodeFormat.QrCode)
        {
            // Dispatch to main thread because it updates the UI.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                _readerListener?.OnBarCodeDetected(barcode.RawValue);
            });
        }
    }

    public override void OnMissing(Detector.Detections detections)
    {
        _overlay.Remove(_barcodeGraphic);
    }

    public override void OnDone()
    {
        _overlay.Remove(_barcodeGraphic);
    }

    /// <summary>
    /// Disposes the shared overlay too, not just this tracker's graphic.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);

        if (disposing)
        {
            _barcodeGraphic?.Dispose();
            _barcodeGraphic = null;

            _overlay?.Dispose();
            _overlay = null;
            _readerListener = null;
        }
    }
}
