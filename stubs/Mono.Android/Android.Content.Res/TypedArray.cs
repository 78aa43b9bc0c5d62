// Stand-in for Android's android.content.res.TypedArray (Mono.Android): the values of a view's
// styleable attributes as its layout XML gives them (attribute i is attrs[i], looked up by name).
using System;
using System.Globalization;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
    [Register("android/content/res/TypedArray", DoNotGenerateAcw = true)]
    public class TypedArray : Java.Lang.Object
    {
        readonly Resources resources;
        readonly IAttributeSet set;
        readonly int[] attrs;

        internal TypedArray(Resources resources, IAttributeSet set, int[] attrs)
        {
            this.resources = resources;
            this.set = set;
            this.attrs = attrs ?? new int[0];
        }

        public int Length() => attrs.Length;

        public int IndexCount => attrs.Length;

        /// <summary>The raw XML value of attribute <paramref name="index"/>, or null.</summary>
        string Raw(int index)
        {
            if (set == null || index < 0 || index >= attrs.Length)
                return null;
            var entry = ResourceTable.Find(attrs[index]);
            if (entry == null)
                return null;
            for (var i = 0; i < set.AttributeCount; i++) {
                var name = set.GetAttributeName(i);
                var colon = name.IndexOf(':');
                if ((colon >= 0 ? name.Substring(colon + 1) : name) == entry.Value.name)
                    return set.GetAttributeValue(i);
            }
            return null;
        }

        public bool HasValue(int index) => Raw(index) != null;

        public string GetString(int index)
        {
            var raw = Raw(index);
            var id = ResourceTable.Reference(raw);
            return id != 0 ? resources.GetString(id) : raw;
        }

        public Java.Lang.ICharSequence GetText(int index) => GetString(index) is string s ? new Java.Lang.String(s) : null;

        public bool GetBoolean(int index, bool defValue) => bool.TryParse(Raw(index), out var b) ? b : defValue;

        public int GetInt(int index, int defValue) => int.TryParse(Raw(index), NumberStyles.Integer, CultureInfo.InvariantCulture, out var i) ? i : defValue;

        public int GetInteger(int index, int defValue) => GetInt(index, defValue);

        public float GetFloat(int index, float defValue) => float.TryParse(Raw(index), NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f : defValue;

        public Color GetColor(int index, int defValue)
        {
            var raw = Raw(index);
            if (raw == null)
                return new Color(defValue);
            var id = ResourceTable.Reference(raw);
            return id != 0 ? resources.GetColor(id) : Color.ParseColor(raw);
        }

        public int GetResourceId(int index, int defValue)
        {
            var id = ResourceTable.Reference(Raw(index));
            return id != 0 ? id : defValue;
        }

        public Drawable GetDrawable(int index)
        {
            var id = GetResourceId(index, 0);
            return id != 0 ? resources.GetDrawable(id) : null;
        }

        public Typeface GetFont(int index)
        {
            var id = GetResourceId(index, 0);
            return id != 0 ? resources.GetFont(id) : (Raw(index) is string family ? Typeface.Create(family, TypefaceStyle.Normal) : null);
        }

        public float GetDimension(int index, float defValue)
        {
            var raw = Raw(index);
            if (raw == null)
                return defValue;
            var id = ResourceTable.Reference(raw);
            if (id != 0)
                return resources.GetDimension(id);
            var number = raw.TrimEnd("abcdefghijklmnopqrstuvwxyz".ToCharArray());
            return float.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f * (raw.EndsWith("sp") ? resources.DisplayMetrics.ScaledDensity : raw.EndsWith("dp") || raw.EndsWith("dip") ? resources.DisplayMetrics.Density : 1) : defValue;
        }

        public int GetDimensionPixelSize(int index, int defValue) => (int) Math.Round(GetDimension(index, defValue));

        public int GetDimensionPixelOffset(int index, int defValue) => (int) GetDimension(index, defValue);

        public int GetLayoutDimension(int index, int defValue) => (int) GetDimension(index, defValue);

        public int GetLayoutDimension(int index, string name) => (int) GetDimension(index, 0);

        public void Recycle()
        {
        }
    }
}
