// Stand-in for Android's android.text.style spans (Mono.Android): plain objects carrying the style
// they stand for; a ClickableSpan's OnClick is the host's tap on linked text.
using System;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;

namespace Android.Text.Style
{
    [Register("android/text/style/CharacterStyle", DoNotGenerateAcw = true)]
    public abstract class CharacterStyle : Java.Lang.Object
    {
        protected CharacterStyle()
        {
        }

        protected CharacterStyle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual void UpdateDrawState(TextPaint tp)
        {
        }
    }

    [Register("android/text/style/MetricAffectingSpan", DoNotGenerateAcw = true)]
    public abstract class MetricAffectingSpan : CharacterStyle
    {
        protected MetricAffectingSpan()
        {
        }

        protected MetricAffectingSpan(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual void UpdateMeasureState(TextPaint textPaint)
        {
        }
    }

    [Register("android/text/style/ClickableSpan", DoNotGenerateAcw = true)]
    public abstract class ClickableSpan : CharacterStyle
    {
        protected ClickableSpan()
        {
        }

        protected ClickableSpan(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract void OnClick(View widget);
    }

    [Register("android/text/style/AbsoluteSizeSpan", DoNotGenerateAcw = true)]
    public class AbsoluteSizeSpan : MetricAffectingSpan
    {
        public AbsoluteSizeSpan(int size) : this(size, false)
        {
        }

        public AbsoluteSizeSpan(int size, bool dip)
        {
            Size = size;
            Dip = dip;
        }

        public int Size { get; }

        public bool Dip { get; }
    }

    [Register("android/text/style/ForegroundColorSpan", DoNotGenerateAcw = true)]
    public class ForegroundColorSpan : CharacterStyle
    {
        public ForegroundColorSpan(Color color)
        {
            ForegroundColor = color.ToArgb();
        }

        public ForegroundColorSpan(int color)
        {
            ForegroundColor = color;
        }

        public int ForegroundColor { get; }
    }

    [Register("android/text/style/StyleSpan", DoNotGenerateAcw = true)]
    public class StyleSpan : MetricAffectingSpan
    {
        public StyleSpan([GeneratedEnum] TypefaceStyle style)
        {
            Style = style;
        }

        public TypefaceStyle Style { get; }
    }

    [Register("android/text/style/UnderlineSpan", DoNotGenerateAcw = true)]
    public class UnderlineSpan : CharacterStyle
    {
    }

    [Register("android/text/style/TypefaceSpan", DoNotGenerateAcw = true)]
    public class TypefaceSpan : MetricAffectingSpan
    {
        public TypefaceSpan(string family)
        {
            Family = family;
        }

        public TypefaceSpan(Typeface typeface)
        {
            Typeface = typeface;
            Family = typeface?.Family;
        }

        public string Family { get; }

        public Typeface Typeface { get; }
    }

    [Register("android/text/style/ImageSpan", DoNotGenerateAcw = true)]
    public class ImageSpan : CharacterStyle
    {
        public ImageSpan(Drawable drawable)
        {
            Drawable = drawable;
        }

        public ImageSpan(Drawable drawable, [GeneratedEnum] SpanAlign verticalAlignment)
        {
            Drawable = drawable;
        }

        public ImageSpan(Android.Content.Context context, int resourceId)
        {
            Drawable = context.Resources.GetDrawable(resourceId);
        }

        public ImageSpan(Android.Content.Context context, int resourceId, [GeneratedEnum] SpanAlign verticalAlignment) : this(context, resourceId)
        {
        }

        public Drawable Drawable { get; }
    }

    public enum SpanAlign
    {
        Bottom = 0,
        Baseline = 1,
        Center = 2,
    }
}

namespace Android.Text
{
    [Register("android/text/TextPaint", DoNotGenerateAcw = true)]
    public class TextPaint : Paint
    {
        public TextPaint()
        {
        }

        public TextPaint(PaintFlags flags) : base(flags)
        {
        }

        public bool UnderlineText { get; set; }

        public int LinkColor { get; set; }
    }
}
