// Stand-in for Android's android.view.LayoutInflater (Mono.Android): reads the app's layout XML
// (Resources/layout/NAME.xml beside the app assembly, found by the layout's id through the app's
// Resource class) and builds the view tree. Android tags map to the stand-in widgets; dotted tags
// to the class of that name (by full name, by [Register] Java name, case-insensitively, or by simple
// name), created through its (Context, IAttributeSet) constructor.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    [Register("android/view/LayoutInflater", DoNotGenerateAcw = true)]
    public class LayoutInflater : Java.Lang.Object
    {
        const string AndroidNs = "http://schemas.android.com/apk/res/android";
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        protected LayoutInflater(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public virtual View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var file = ResourceTable.File(resource);
            if (file == null)
                throw new Resources.NotFoundException("Resource ID #0x" + resource.ToString("x") + " (no layout file)");
            var element = XDocument.Load(file).Root;
            if (element.Name.LocalName == "merge") {
                if (root == null || !attachToRoot)
                    throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                AddChildren(element, root);
                return root;
            }
            var view = Create(element, root);
            if (root != null && attachToRoot) {
                root.AddView(view);
                return root;
            }
            return view;
        }

        View Create(XElement element, ViewGroup parent)
        {
            var attrs = Attributes(element);
            var view = CreateView(element.Name.LocalName == "view" ? (string) element.Attribute("class") : element.Name.LocalName, attrs);
            Apply(view, attrs);
            if (view.LayoutParameters == null)
                view.LayoutParameters = parent != null ? parent.GenerateLayoutParams(attrs) : new ViewGroup.MarginLayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            if (view is ViewGroup group)
                AddChildren(element, group);
            view.FinishInflate();
            return view;
        }

        void AddChildren(XElement element, ViewGroup group)
        {
            foreach (var child in element.Elements()) {
                var name = child.Name.LocalName;
                if (name == "include") {
                    var layout = ResourceTable.Reference((string) child.Attribute("layout"));
                    if (layout == 0)
                        continue;
                    var included = Inflate(layout, group, false);
                    var id = ResourceTable.Reference((string) child.Attribute(XName.Get("id", AndroidNs)));
                    if (id != 0)
                        included.Id = id;
                    group.AddView(included);
                } else if (name == "requestFocus" || name == "tag") {
                    continue;
                } else {
                    group.AddView(Create(child, group));
                }
            }
        }

        static XmlAttributeSet Attributes(XElement element)
            => new XmlAttributeSet(element.Attributes().Where(a => !a.IsNamespaceDeclaration).Select(a => {
                var ns = a.Name.NamespaceName;
                var prefix = ns.Length == 0 ? null : element.GetPrefixOfNamespace(a.Name.Namespace);
                return (ns, a.Name.LocalName, prefix == null ? a.Name.LocalName : prefix + ":" + a.Name.LocalName, a.Value);
            }).ToList());

        /// <summary>The android: attributes a view's state takes from its layout.</summary>
        void Apply(View view, XmlAttributeSet attrs)
        {
            var id = ResourceTable.Reference(attrs.GetAttributeValue(AndroidNs, "id"));
            if (id != 0)
                view.Id = id;
            switch (attrs.GetAttributeValue(AndroidNs, "visibility")) {
            case "gone": view.Visibility = ViewStates.Gone; break;
            case "invisible": view.Visibility = ViewStates.Invisible; break;
            }
            if (attrs.GetAttributeValue(AndroidNs, "enabled") == "false")
                view.Enabled = false;
            if (attrs.GetAttributeValue(AndroidNs, "tag") is string tag)
                view.Tag = new Java.Lang.String(tag);
            if (attrs.GetAttributeValue(AndroidNs, "contentDescription") is string description)
                view.ContentDescription = Text(description);
            if (view is Android.Widget.TextView text) {
                if (attrs.GetAttributeValue(AndroidNs, "text") is string t)
                    text.Text = Text(t);
                if (attrs.GetAttributeValue(AndroidNs, "hint") is string h)
                    text.Hint = Text(h);
                // The compound drawables, left (start), top, right (end), bottom.
                int Drawable(string side, string relative) => ResourceTable.Reference(attrs.GetAttributeValue(AndroidNs, side) ?? attrs.GetAttributeValue(AndroidNs, relative ?? side));
                if (new[] { Drawable("drawableLeft", "drawableStart"), Drawable("drawableTop", null), Drawable("drawableRight", "drawableEnd"), Drawable("drawableBottom", null) } is var sides && sides.Any(d => d != 0))
                    text.SetCompoundDrawablesWithIntrinsicBounds(sides[0], sides[1], sides[2], sides[3]);
            }
            if (view is Android.Widget.CompoundButton compound && attrs.GetAttributeValue(AndroidNs, "checked") == "true")
                compound.Checked = true;
            if (view is Android.Widget.LinearLayout linear && attrs.GetAttributeValue(AndroidNs, "orientation") == "vertical")
                linear.Orientation = Android.Widget.Orientation.Vertical;
        }

        string Text(string value)
        {
            var id = ResourceTable.Reference(value);
            return id != 0 ? Context.Resources.GetString(id) : value;
        }

        View CreateView(string tag, IAttributeSet attrs)
        {
            var type = TypeOf(tag) ?? throw new InflateException("Binary XML: Error inflating class " + tag);
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            var withAttrs = type.GetConstructor(flags, null, new[] { typeof (Context), typeof (IAttributeSet) }, null);
            try {
                if (withAttrs != null)
                    return (View) withAttrs.Invoke(new object[] { Context, attrs });
                var plain = type.GetConstructor(flags, null, new[] { typeof (Context) }, null)
                    ?? throw new InflateException("Binary XML: " + type.FullName + " has no (Context, IAttributeSet) constructor");
                return (View) plain.Invoke(new object[] { Context });
            } catch (TargetInvocationException e) {
                throw new InflateException("Binary XML: Error inflating class " + tag, e.InnerException);
            }
        }

        static Type TypeOf(string tag)
        {
            lock (types) {
                if (types.TryGetValue(tag, out var known))
                    return known;
                var views = ActivityThread.AppTypes().Where(t => typeof (View).IsAssignableFrom(t)).ToList();
                Type found;
                if (!tag.Contains('.')) {
                    found = new[] { "Android.Widget.", "Android.Views.", "Android.Webkit." }
                        .Select(ns => typeof (View).Assembly.GetType(ns + tag)).FirstOrDefault(t => t != null);
                } else {
                    var jni = tag.Replace('.', '/');
                    found = views.FirstOrDefault(t => t.FullName == tag)
                        ?? views.FirstOrDefault(t => t.GetCustomAttribute<RegisterAttribute>(false)?.Name == jni)
                        ?? views.FirstOrDefault(t => string.Equals(t.FullName, tag, StringComparison.OrdinalIgnoreCase));
                    if (found == null) {
                        var simple = tag.Substring(tag.LastIndexOf('.') + 1);
                        var candidates = views.Where(t => t.Name == simple).ToList();
                        found = candidates.Count == 1 ? candidates[0] : null;
                    }
                }
                if (found != null)
                    types[tag] = found;
                return found;
            }
        }
    }

    public class InflateException : Java.Lang.RuntimeException
    {
        public InflateException(string message) : base(message)
        {
        }

        public InflateException(string message, System.Exception inner) : base(message + ": " + inner?.Message)
        {
        }
    }
}
