// Stand-in for Android's android.util.DisplayMetrics and TypedValue (Mono.Android): a 1080x2340
// phone screen at 420 dpi, and dimension conversion.
using Android.Runtime;

namespace Android.Util
{
    [Register("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
    public class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels { get; set; } = 1080;

        public int HeightPixels { get; set; } = 2340;

        public float Density { get; set; } = 2.625f;

        public float ScaledDensity { get; set; } = 2.625f;

        public DisplayMetricsDensity DensityDpi { get; set; } = (DisplayMetricsDensity) 420;

        public float Xdpi { get; set; } = 420f;

        public float Ydpi { get; set; } = 420f;

        public void SetTo(DisplayMetrics o)
        {
            WidthPixels = o.WidthPixels;
            HeightPixels = o.HeightPixels;
            Density = o.Density;
            ScaledDensity = o.ScaledDensity;
            DensityDpi = o.DensityDpi;
            Xdpi = o.Xdpi;
            Ydpi = o.Ydpi;
        }
    }

    public enum DisplayMetricsDensity
    {
        Low = 120,
        Medium = 160,
        High = 240,
        Xhigh = 320,
        Xxhigh = 480,
        Xxxhigh = 640,
    }

    [Register("android/util/TypedValue", DoNotGenerateAcw = true)]
    public class TypedValue : Java.Lang.Object
    {
        public int ResourceId { get; set; }

        public int Data { get; set; }

        public DataType Type { get; set; }

        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics)
        {
            switch (unit) {
            case ComplexUnitType.Dip: return value * metrics.Density;
            case ComplexUnitType.Sp: return value * metrics.ScaledDensity;
            case ComplexUnitType.Pt: return value * metrics.Xdpi / 72f;
            case ComplexUnitType.In: return value * metrics.Xdpi;
            case ComplexUnitType.Mm: return value * metrics.Xdpi / 25.4f;
            default: return value;
            }
        }
    }

    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
        Pt = 3,
        In = 4,
        Mm = 5,
    }

    public enum DataType
    {
        Null = 0,
        Reference = 1,
        Attribute = 2,
        String = 3,
        Float = 4,
        Dimension = 5,
        Fraction = 6,
        IntDec = 16,
        IntHex = 17,
        IntBoolean = 18,
        IntColorArgb8 = 28,
    }

    public static class Log
    {
        public static int Debug(string tag, string msg) => 0;

        public static int Info(string tag, string msg) => 0;

        public static int Warn(string tag, string msg) => 0;

        public static int Error(string tag, string msg) => 0;

        public static int Verbose(string tag, string msg) => 0;
    }
}
