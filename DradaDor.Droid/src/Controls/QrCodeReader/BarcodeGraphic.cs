namespace DradaDor.Droid.Controls.QrCodeReader;

using System;
using Android.Graphics;

/// <summary>
/// The overlay graphic of one tracked barcode, known by the tracker's id for it. The tracker
/// reports no position for the barcode, so there is no box to draw over the preview, and the
/// graphic holds nothing to release when the tracker disposes it.
/// </summary>
public class BarcodeGraphic : GraphicOverlay.Graphic, IDisposable
{
    public int Id { get; set; }

    public BarcodeGraphic(GraphicOverlay overlay) : base(overlay)
    {
    }

    public override void Draw(Canvas canvas)
    {
    }

    public void Dispose()
    {
    }
}
