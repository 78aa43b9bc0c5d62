// Stand-in for Google Play services Vision's com.google.android.gms.vision.barcode.BarcodeDetector
// and Barcode: finds the barcodes of the formats asked for in a frame; the same value keeps the
// same tracking id.
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Vision.Barcodes
{
    [Register("com/google/android/gms/vision/barcode/BarcodeDetector", DoNotGenerateAcw = true)]
    public sealed class BarcodeDetector : Detector
    {
        readonly BarcodeFormat formats;
        readonly Dictionary<string, int> ids = new Dictionary<string, int>();

        BarcodeDetector(BarcodeFormat formats)
        {
            this.formats = formats;
        }

        internal override IDictionary<int, Java.Lang.Object> Detect(Frame frame)
        {
            var found = new Dictionary<int, Java.Lang.Object>();
            foreach (var (rawValue, format) in frame.Barcodes) {
                if (formats != BarcodeFormat.AllFormats && (formats & format) == 0)
                    continue;
                var key = (int) format + ":" + rawValue;
                if (!ids.TryGetValue(key, out var id))
                    ids[key] = id = ids.Count;
                found[id] = new Barcode(rawValue, format);
            }
            return found;
        }

        [Register("com/google/android/gms/vision/barcode/BarcodeDetector$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            public Builder(Context context)
            {
            }

            public BarcodeDetector Build() => new BarcodeDetector(BarcodeFormat.AllFormats);
        }
    }

    [Register("com/google/android/gms/vision/barcode/Barcode", DoNotGenerateAcw = true)]
    public class Barcode : Java.Lang.Object
    {
        internal Barcode(string rawValue, BarcodeFormat format)
        {
            RawValue = rawValue;
            Format = format;
        }

        public string RawValue { get; }

        public BarcodeFormat Format { get; }
    }

    [System.Flags]
    public enum BarcodeFormat
    {
        AllFormats = 0,
        Code128 = 1,
        Ean13 = 32,
        QrCode = 256,
    }
}
