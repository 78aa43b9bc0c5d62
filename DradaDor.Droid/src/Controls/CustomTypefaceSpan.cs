using Android.Graphics;
using Android.Text;
using Android.Text.Style;

namespace DradaDor.Droid.Controls
{
    /// <summary>
    /// Draws the spanned text in the given typeface (e.g. one of the app's fonts).
    /// </summary>
    public class CustomTypefaceSpan : MetricAffectingSpan
    {
        private readonly Typeface _typeface;

        public CustomTypefaceSpan(Typeface typeface)
        {
            _typeface = typeface;
        }

        public override void UpdateDrawState(TextPaint tp)
        {
            tp?.SetTypeface(_typeface);
        }

        public override void UpdateMeasureState(TextPaint textPaint)
        {
            textPaint?.SetTypeface(_typeface);
        }
    }
}
