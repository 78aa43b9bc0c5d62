// Stand-in for Android's android.util.AttributeSet (Mono.Android): the attributes of one element of
// a layout XML, as the inflater read them.
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Runtime;

namespace Android.Util
{
    [Register("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
    public interface IAttributeSet : IJavaObject
    {
        int AttributeCount { get; }
        string GetAttributeName(int index);
        string GetAttributeValue(int index);
        string GetAttributeValue(string namespace_, string name);
        bool GetAttributeBooleanValue(string namespace_, string attribute, bool defaultValue);
        int GetAttributeIntValue(string namespace_, string attribute, int defaultValue);
        int GetAttributeResourceValue(string namespace_, string attribute, int defaultValue);
        int GetAttributeResourceValue(int index, int defaultValue);
        string IdAttribute { get; }
    }

    /// <summary>An element's attributes: (namespace URI, local name, prefixed name, value).</summary>
    internal sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        readonly List<(string ns, string local, string name, string value)> attributes;

        public XmlAttributeSet(List<(string ns, string local, string name, string value)> attributes)
        {
            this.attributes = attributes;
        }

        public int AttributeCount => attributes.Count;

        public string GetAttributeName(int index) => attributes[index].name;

        public string GetAttributeValue(int index) => attributes[index].value;

        public string GetAttributeValue(string namespace_, string name)
        {
            foreach (var a in attributes)
                if (a.local == name && (namespace_ == null || a.ns == namespace_))
                    return a.value;
            return null;
        }

        public bool GetAttributeBooleanValue(string namespace_, string attribute, bool defaultValue)
            => bool.TryParse(GetAttributeValue(namespace_, attribute), out var b) ? b : defaultValue;

        public int GetAttributeIntValue(string namespace_, string attribute, int defaultValue)
            => int.TryParse(GetAttributeValue(namespace_, attribute), NumberStyles.Integer, CultureInfo.InvariantCulture, out var i) ? i : defaultValue;

        public int GetAttributeResourceValue(string namespace_, string attribute, int defaultValue)
        {
            var id = Android.Content.Res.ResourceTable.Reference(GetAttributeValue(namespace_, attribute));
            return id != 0 ? id : defaultValue;
        }

        public int GetAttributeResourceValue(int index, int defaultValue)
        {
            var id = Android.Content.Res.ResourceTable.Reference(GetAttributeValue(index));
            return id != 0 ? id : defaultValue;
        }

        public string IdAttribute => GetAttributeValue("http://schemas.android.com/apk/res/android", "id");
    }
}
