/*
 * Converts a whole dp value to pixels for the given display metrics, truncating any fractional
 * pixel.
 */
using Android.Util;

namespace DradaDor.Droid.Helpers
{
    public static class DisplayMetricsExtensions
    {
        public static int ConvertDpToPx(this DisplayMetrics metrics, int dip) =>
                (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, dip, metrics);
    }
}
