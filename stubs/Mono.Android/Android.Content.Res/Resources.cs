// Stand-in for Android's android.content.res.Resources (Mono.Android): the app's strings, colors,
// dimensions, drawables and raw files, read from its Resources/ folder by id.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
    [Register("android/content/res/Resources", DoNotGenerateAcw = true)]
    public class Resources : Java.Lang.Object
    {
        internal static readonly Resources App = new Resources();

        static readonly Resources system = new Resources();

        public static Resources System => system;

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();

        public Configuration Configuration { get; } = new Configuration();

        public Theme NewTheme() => new Theme(this);

        static Exception NotFound(int id) => new NotFoundException("Resource ID #0x" + id.ToString("x"));

        string ValueOf(int id, string type)
        {
            var entry = ResourceTable.Find(id) ?? throw NotFound(id);
            return ResourceTable.Value(type, entry.name) ?? throw NotFound(id);
        }

        public string GetString(int id) => ValueOf(id, "string");

        public string GetString(int id, params Java.Lang.Object[] formatArgs)
        {
            var format = GetString(id);
            // Java's %s / %d / %1$s placeholders, in order or by position.
            var next = 0;
            return global::System.Text.RegularExpressions.Regex.Replace(format, @"%(?:(\d+)\$)?[-#+ 0,(]*\d*(?:\.\d+)?([sdfxXc%])", m => {
                if (m.Groups[2].Value == "%")
                    return "%";
                var index = m.Groups[1].Success ? int.Parse(m.Groups[1].Value) - 1 : next++;
                return index < formatArgs.Length ? formatArgs[index]?.ToString() : m.Value;
            });
        }

        public Java.Lang.ICharSequence GetText(int id) => new Java.Lang.String(GetString(id));

        public string[] GetStringArray(int id) => new string[0];

        public string GetQuantityString(int id, int quantity) => GetString(id);

        public int GetInteger(int id) => int.Parse(ValueOf(id, "integer"), CultureInfo.InvariantCulture);

        public bool GetBoolean(int id) => bool.Parse(ValueOf(id, "bool"));

        public Color GetColor(int id) => GetColor(id, null);

        public Color GetColor(int id, Theme theme)
        {
            var entry = ResourceTable.Find(id) ?? throw NotFound(id);
            return Color.ParseColor(ResourceTable.Value("color", entry.name) ?? ColorOfStateList(id) ?? throw NotFound(id));
        }

        /// <summary>A color state list (res/color/NAME.xml): the color of its last, default item.</summary>
        static string ColorOfStateList(int id)
        {
            var file = ResourceTable.File(id);
            if (file == null)
                return null;
            XNamespace android = "http://schemas.android.com/apk/res/android";
            return XDocument.Load(file).Root.Elements("item").LastOrDefault()?.Attribute(android + "color")?.Value;
        }

        public ColorStateList GetColorStateList(int id) => GetColorStateList(id, null);

        public ColorStateList GetColorStateList(int id, Theme theme) => ColorStateList.ValueOf(GetColor(id));

        public float GetDimension(int id)
        {
            var text = ValueOf(id, "dimen");
            var number = text.TrimEnd('a', 'b', 'c', 'd', 'e', 'f', 'g', 'h', 'i', 'j', 'k', 'l', 'm', 'n', 'o', 'p', 'q', 'r', 's', 't', 'u', 'v', 'w', 'x', 'y', 'z');
            var unit = text.Substring(number.Length);
            var value = float.Parse(number, CultureInfo.InvariantCulture);
            switch (unit) {
            case "dp":
            case "dip": return value * DisplayMetrics.Density;
            case "sp": return value * DisplayMetrics.ScaledDensity;
            default: return value;
            }
        }

        public int GetDimensionPixelSize(int id) => (int) Math.Round(GetDimension(id));

        public int GetDimensionPixelOffset(int id) => (int) GetDimension(id);

        public Drawable GetDrawable(int id) => GetDrawable(id, null);

        public Drawable GetDrawable(int id, Theme theme)
        {
            var entry = ResourceTable.Find(id) ?? throw NotFound(id);
            if (entry.type == "color")
                return new ColorDrawable(GetColor(id));
            return new Drawable { ResourceId = id, Name = entry.name };
        }

        public Typeface GetFont(int id) => Typeface.Create((ResourceTable.Find(id) ?? throw NotFound(id)).name, TypefaceStyle.Normal);

        public Stream OpenRawResource(int id)
        {
            var file = ResourceTable.File(id) ?? throw NotFound(id);
            return File.OpenRead(file);
        }

        public int GetIdentifier(string name, string defType, string defPackage)
        {
            var slash = name.IndexOf('/');
            if (slash >= 0) {
                defType = name.Substring(0, slash);
                name = name.Substring(slash + 1);
            }
            var colon = name.IndexOf(':');
            if (colon >= 0)
                name = name.Substring(colon + 1);
            return ResourceTable.Id(defType, name);
        }

        public string GetResourceEntryName(int resid) => (ResourceTable.Find(resid) ?? throw NotFound(resid)).name;

        public string GetResourceTypeName(int resid) => (ResourceTable.Find(resid) ?? throw NotFound(resid)).type;

        public string GetResourceName(int resid)
        {
            var entry = ResourceTable.Find(resid) ?? throw NotFound(resid);
            return Android.App.ActivityThread.PackageName + ":" + entry.type + "/" + entry.name;
        }

        public TypedArray ObtainAttributes(IAttributeSet set, int[] attrs) => new TypedArray(this, set, attrs);

        [Register("android/content/res/Resources$Theme", DoNotGenerateAcw = true)]
        public sealed class Theme : Java.Lang.Object
        {
            readonly Resources resources;

            internal Theme(Resources resources)
            {
                this.resources = resources;
            }

            public Resources Resources => resources;

            public void ApplyStyle(int resId, bool force)
            {
            }

            public bool ResolveAttribute(int resid, TypedValue outValue, bool resolveRefs) => false;

            public TypedArray ObtainStyledAttributes(int[] attrs) => new TypedArray(resources, null, attrs);

            public TypedArray ObtainStyledAttributes(int resid, int[] attrs) => new TypedArray(resources, ResourceTable.StyleAttributes(resid), attrs);

            public TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes) => new TypedArray(resources, set, attrs);
        }

        public class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException(string message) : base(message)
            {
            }
        }
    }
}
