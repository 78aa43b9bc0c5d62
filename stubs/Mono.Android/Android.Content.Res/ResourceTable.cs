// Part of the stand-in for Android's resource system: the app's resource ids, read by reflection
// over the generated Resource class of the app's assembly (its nested Layout, Id, Drawable...
// classes), and the app's Resources/ folder copied beside it (layout XML, values).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;

namespace Android.Content.Res
{
    internal static class ResourceTable
    {
        static readonly object gate = new object();
        static Dictionary<int, (string type, string name)> byId;
        static Dictionary<string, int> byName;
        static Dictionary<string, string> values;

        static readonly Dictionary<string, string> folderOf = new Dictionary<string, string> {
            { "Animation", "anim" }, { "Animator", "animator" }, { "Array", "array" }, { "Attribute", "attr" }, { "Boolean", "bool" },
            { "Color", "color" }, { "Dimension", "dimen" }, { "Drawable", "drawable" }, { "Font", "font" }, { "Id", "id" },
            { "Integer", "integer" }, { "Interpolator", "interpolator" }, { "Layout", "layout" }, { "Menu", "menu" },
            { "Mipmap", "mipmap" }, { "Plurals", "plurals" }, { "Raw", "raw" }, { "String", "string" }, { "Style", "style" }, { "Xml", "xml" } };

        /// <summary>The app's generated Resource class: in the app assembly, else any loaded assembly's Resource with a Layout class.</summary>
        static Type ResourceClass()
        {
            var candidates = new List<Assembly>();
            if (ActivityThread.AppAssembly != null)
                candidates.Add(ActivityThread.AppAssembly);
            candidates.AddRange(AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic));
            foreach (var assembly in candidates) {
                Type[] types;
                try {
                    types = assembly.GetTypes();
                } catch (ReflectionTypeLoadException e) {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                var found = types.FirstOrDefault(t => t.Name == "Resource" && t.GetNestedType("Layout") != null);
                if (found != null)
                    return found;
            }
            return null;
        }

        static void Load()
        {
            if (byId != null)
                return;
            var ids = new Dictionary<int, (string, string)>();
            var names = new Dictionary<string, int>();
            var resource = ResourceClass();
            if (resource != null)
                foreach (var nested in resource.GetNestedTypes()) {
                    if (!folderOf.TryGetValue(nested.Name, out var type))
                        continue;
                    foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof (int))) {
                        var id = (int) f.GetValue(null);
                        ids[id] = (type, f.Name);
                        names[type + "/" + f.Name] = id;
                    }
                }
            byName = names;
            byId = ids;
        }

        public static string Directory => Path.Combine(ActivityThread.BaseDirectory, "Resources");

        public static (string type, string name)? Find(int id)
        {
            lock (gate) {
                Load();
                return byId.TryGetValue(id, out var entry) ? entry : ((string, string)?) null;
            }
        }

        public static int Id(string type, string name)
        {
            lock (gate) {
                Load();
                return byName.TryGetValue(type + "/" + name.Replace('.', '_'), out var id) ? id : 0;
            }
        }

        /// <summary>"@+id/x", "@id/x", "@string/x"... as an id (0 when unknown).</summary>
        public static int Reference(string value)
        {
            if (string.IsNullOrEmpty(value) || value[0] != '@')
                return 0;
            var slash = value.IndexOf('/');
            if (slash < 0)
                return 0;
            var type = value.Substring(1, slash - 1).TrimStart('+');
            var colon = type.IndexOf(':');
            if (colon >= 0)
                type = type.Substring(colon + 1);
            return Id(type, value.Substring(slash + 1));
        }

        /// <summary>The file of a resource (layout, drawable, raw...), any qualifier folder, or null.</summary>
        public static string File(int id)
        {
            var entry = Find(id);
            if (entry == null || !System.IO.Directory.Exists(Directory))
                return null;
            var (type, name) = entry.Value;
            foreach (var dir in System.IO.Directory.GetDirectories(Directory).OrderBy(d => d.Length)) {
                var folder = Path.GetFileName(dir);
                if (folder != type && !folder.StartsWith(type + "-", StringComparison.Ordinal))
                    continue;
                var file = System.IO.Directory.GetFiles(dir).FirstOrDefault(f => {
                    var n = Path.GetFileName(f);
                    var stem = n.EndsWith(".9.png") ? n.Substring(0, n.Length - 6) : Path.GetFileNameWithoutExtension(n);
                    return stem.Replace('.', '_') == name;
                });
                if (file != null)
                    return file;
            }
            return null;
        }

        /// <summary>The items of a style in values/*.xml (parents not followed), as an attribute set.</summary>
        public static Android.Util.IAttributeSet StyleAttributes(int styleId)
        {
            var list = new List<(string ns, string local, string name, string value)>();
            var entry = Find(styleId);
            var dir = Path.Combine(Directory, "values");
            if (entry != null && System.IO.Directory.Exists(dir))
                foreach (var file in System.IO.Directory.GetFiles(dir, "*.xml"))
                    foreach (var style in XDocument.Load(file).Root.Elements("style"))
                        if (((string) style.Attribute("name"))?.Replace('.', '_') == entry.Value.name)
                            foreach (var item in style.Elements("item")) {
                                var name = (string) item.Attribute("name") ?? "";
                                var colon = name.IndexOf(':');
                                list.Add(("", colon >= 0 ? name.Substring(colon + 1) : name, name, item.Value.Trim()));
                            }
            return new Android.Util.XmlAttributeSet(list);
        }

        /// <summary>A value from values/*.xml ("color/x", "dimen/x", "string/x"...), references followed.</summary>
        public static string Value(string type, string name)
        {
            lock (gate) {
                if (values == null) {
                    values = new Dictionary<string, string>();
                    var dir = Path.Combine(Directory, "values");
                    if (System.IO.Directory.Exists(dir))
                        foreach (var file in System.IO.Directory.GetFiles(dir, "*.xml"))
                            foreach (var e in XDocument.Load(file).Root.Elements()) {
                                var kind = e.Name.LocalName == "item" ? (string) e.Attribute("type") : e.Name.LocalName;
                                var n = (string) e.Attribute("name");
                                if (kind != null && n != null)
                                    values[kind + "/" + n.Replace('.', '_')] = e.Value.Trim();
                            }
                }
            }
            for (var hops = 0; hops < 8; hops++) {
                string value;
                lock (gate)
                    if (!values.TryGetValue(type + "/" + name, out value))
                        return null;
                if (!value.StartsWith("@"))
                    return value;
                var slash = value.IndexOf('/');
                type = value.Substring(1, slash - 1);
                name = value.Substring(slash + 1).Replace('.', '_');
            }
            return null;
        }
    }
}
