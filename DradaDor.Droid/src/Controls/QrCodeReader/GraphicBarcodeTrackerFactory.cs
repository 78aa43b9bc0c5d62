/*
 * Supplies the multi-item barcode processor with a new GraphicBarcodeTracker for each detected
 * item, all wired to the one overlay and listener held here; the item argument is not used.
 * Disposing the factory also disposes that overlay.
 */
namespace DradaDor.Droid.Controls.QrCodeReader;

using Android.Gms.Vision;
using Java.Lang;

public class GraphicBarcodeTrackerFactory : Object, MultiProcessor.IFactory 
{
    GraphicOverlay? _overlay;
    IReaderListener? _readerListener;

    public GraphicBarcodeTrackerFactory(GraphicOverlay overlay, IReaderListener readerListener)
    {
        _overlay = overlay;
        _readerListener = readerListener;
    }

    public Tracker Create(Object item)
    {
        return new GraphicBarcodeTracker(_overlay, _readerListener);
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);

        _overlay?.Dispose();
        _overlay = null;
        _readerListener = null;
    }
}
