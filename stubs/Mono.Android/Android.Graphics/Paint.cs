// Stand-in for Android's android.graphics.Paint (with its transfer modes and color filters), Canvas,
// Typeface and Bitmap (Mono.Android): drawing
// state as plain objects; nothing is rendered. Text is measured at 0.5 em a character.
using System;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/Paint", DoNotGenerateAcw = true)]
    public class Paint : Java.Lang.Object
    {
        public Paint()
        {
        }

        public Paint(PaintFlags flags)
        {
            Flags = flags;
        }

        public PaintFlags Flags { get; set; }

        public Color Color { get; set; } = Color.Black;

        public int Alpha { get; set; } = 255;

        public float TextSize { get; set; } = 12f;

        public float StrokeWidth { get; set; }

        public bool AntiAlias { get; set; }

        public Typeface Typeface { get; set; }

        public Typeface SetTypeface(Typeface typeface) => Typeface = typeface;

        public Style StrokeStyle { get; set; }

        public void SetStyle(Style style) => StrokeStyle = style;

        public Align TextAlign { get; set; }

        public Xfermode Xfermode { get; private set; }

        public Xfermode SetXfermode(Xfermode xfermode) => Xfermode = xfermode;

        public ColorFilter ColorFilter { get; set; }

        public float MeasureText(string text) => (text ?? "").Length * TextSize * 0.5f;

        public void GetTextBounds(string text, int start, int end, Rect bounds) => bounds.Set(0, 0, (int) MeasureText(text.Substring(start, end - start)), (int) TextSize);

        public enum Style
        {
            Fill = 0,
            Stroke = 1,
            FillAndStroke = 2,
        }

        public enum Align
        {
            Left = 0,
            Center = 1,
            Right = 2,
        }
    }

    [Register("android/graphics/Xfermode", DoNotGenerateAcw = true)]
    public class Xfermode : Java.Lang.Object
    {
    }

    [Register("android/graphics/PorterDuffXfermode", DoNotGenerateAcw = true)]
    public class PorterDuffXfermode : Xfermode
    {
        public PorterDuffXfermode(PorterDuff.Mode mode)
        {
            Mode = mode;
        }

        public PorterDuff.Mode Mode { get; }
    }

    [Register("android/graphics/ColorFilter", DoNotGenerateAcw = true)]
    public class ColorFilter : Java.Lang.Object
    {
    }

    [Register("android/graphics/PorterDuffColorFilter", DoNotGenerateAcw = true)]
    public class PorterDuffColorFilter : ColorFilter
    {
        public PorterDuffColorFilter(Color color, PorterDuff.Mode mode)
        {
            Color = color;
            Mode = mode;
        }

        public Color Color { get; }

        public PorterDuff.Mode Mode { get; }
    }

    [Flags]
    public enum PaintFlags
    {
        AntiAlias = 1,
        FilterBitmap = 2,
        Dither = 4,
        UnderlineText = 8,
        StrikeThruText = 16,
        FakeBoldText = 32,
    }

    [Register("android/graphics/Canvas", DoNotGenerateAcw = true)]
    public class Canvas : Java.Lang.Object
    {
        public Canvas()
        {
        }

        public Canvas(Bitmap bitmap)
        {
            Width = bitmap.Width;
            Height = bitmap.Height;
        }

        public int Width { get; }

        public int Height { get; }

        public void DrawRect(RectF rect, Paint paint)
        {
        }

        public void DrawRect(Rect rect, Paint paint)
        {
        }

        public void DrawRect(float left, float top, float right, float bottom, Paint paint)
        {
        }

        public void DrawRoundRect(RectF rect, float rx, float ry, Paint paint)
        {
        }

        public void DrawCircle(float cx, float cy, float radius, Paint paint)
        {
        }

        public void DrawLine(float startX, float startY, float stopX, float stopY, Paint paint)
        {
        }

        public void DrawText(string text, float x, float y, Paint paint)
        {
        }

        public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint)
        {
        }

        public void DrawColor(Color color)
        {
        }

        public int Save() => 0;

        public void Restore()
        {
        }

        public void Translate(float dx, float dy)
        {
        }

        public void Scale(float sx, float sy)
        {
        }
    }

    [Register("android/graphics/Typeface", DoNotGenerateAcw = true)]
    public class Typeface : Java.Lang.Object
    {
        Typeface(string family, TypefaceStyle style)
        {
            Family = family;
            Style = style;
        }

        public string Family { get; }

        public TypefaceStyle Style { get; }

        public bool IsBold => Style.HasFlag(TypefaceStyle.Bold);

        public static readonly Typeface Default = new Typeface("sans-serif", TypefaceStyle.Normal);

        public static readonly Typeface DefaultBold = new Typeface("sans-serif", TypefaceStyle.Bold);

        public static readonly Typeface Monospace = new Typeface("monospace", TypefaceStyle.Normal);

        public static readonly Typeface SansSerif = Default;

        public static Typeface Create(string familyName, TypefaceStyle style) => new Typeface(familyName, style);

        public static Typeface Create(Typeface family, TypefaceStyle style) => new Typeface(family?.Family, style);

        public static Typeface CreateFromAsset(Android.Content.Res.AssetManager mgr, string path) => new Typeface(path, TypefaceStyle.Normal);
    }

    [Flags]
    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldItalic = 3,
    }

    [Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
    public sealed class Bitmap : Java.Lang.Object
    {
        Bitmap(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }

        public int Height { get; }

        public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap(width, height);

        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter) => new Bitmap(dstWidth, dstHeight);

        public void Recycle()
        {
        }

        public bool IsRecycled => false;

        public void EraseColor(int color)
        {
        }

        public sealed class Config
        {
            Config()
            {
            }

            public static readonly Config Argb8888 = new Config();

            public static readonly Config Rgb565 = new Config();
        }
    }
}
