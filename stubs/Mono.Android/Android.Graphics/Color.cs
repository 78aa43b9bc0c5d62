// Stand-in for Xamarin.Android's Android.Graphics.Color: an ARGB color value.
using System;
using System.Globalization;

namespace Android.Graphics
{
    public struct Color : IEquatable<Color>
    {
        readonly int argb;

        public Color(int argb)
        {
            this.argb = argb;
        }

        public Color(int r, int g, int b) : this(r, g, b, 255)
        {
        }

        public Color(int r, int g, int b, int a)
        {
            argb = (a & 0xff) << 24 | (r & 0xff) << 16 | (g & 0xff) << 8 | (b & 0xff);
        }

        public byte A => (byte) (argb >> 24);
        public byte R => (byte) (argb >> 16);
        public byte G => (byte) (argb >> 8);
        public byte B => (byte) argb;

        public int ToArgb() => argb;

        public static Color Argb(int alpha, int red, int green, int blue) => new Color(red, green, blue, alpha);

        public static Color Rgb(int red, int green, int blue) => new Color(red, green, blue);

        public static int GetAlphaComponent(int color) => (color >> 24) & 0xff;
        public static int GetRedComponent(int color) => (color >> 16) & 0xff;
        public static int GetGreenComponent(int color) => (color >> 8) & 0xff;
        public static int GetBlueComponent(int color) => color & 0xff;

        /// <summary>#RGB, #ARGB, #RRGGBB or #AARRGGBB.</summary>
        public static Color ParseColor(string colorString)
        {
            var s = (colorString ?? "").Trim();
            if (!s.StartsWith("#"))
                switch (s.ToLowerInvariant()) {
                case "black": return Black;
                case "white": return White;
                case "red": return Red;
                case "green": return Green;
                case "blue": return Blue;
                case "transparent": return Transparent;
                case "gray": case "grey": return Gray;
                default: throw new Java.Lang.IllegalArgumentException("Unknown color");
                }
            s = s.Substring(1);
            if (s.Length == 3 || s.Length == 4)
                s = string.Concat(System.Linq.Enumerable.Select(s, c => new string(c, 2)));
            if (s.Length == 6)
                s = "ff" + s;
            if (s.Length != 8 || !uint.TryParse(s, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var value))
                throw new Java.Lang.IllegalArgumentException("Unknown color");
            return new Color(unchecked((int) value));
        }

        public static Color Black => new Color(unchecked((int) 0xff000000));
        public static Color White => new Color(unchecked((int) 0xffffffff));
        public static Color Red => new Color(unchecked((int) 0xffff0000));
        public static Color Green => new Color(unchecked((int) 0xff00ff00));
        public static Color Blue => new Color(unchecked((int) 0xff0000ff));
        public static Color Gray => new Color(unchecked((int) 0xff888888));
        public static Color DarkGray => new Color(unchecked((int) 0xff444444));
        public static Color LightGray => new Color(unchecked((int) 0xffcccccc));
        public static Color Yellow => new Color(unchecked((int) 0xffffff00));
        public static Color Transparent => new Color(0);

        public static implicit operator int(Color color) => color.argb;

        public bool Equals(Color other) => argb == other.argb;

        public override bool Equals(object obj) => obj is Color c && c.argb == argb;

        public override int GetHashCode() => argb;

        public static bool operator ==(Color a, Color b) => a.argb == b.argb;

        public static bool operator !=(Color a, Color b) => a.argb != b.argb;

        public override string ToString() => "#" + ((uint) argb).ToString("x8");
    }
}
