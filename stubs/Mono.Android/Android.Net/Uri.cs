// Stand-in for Android's android.net.Uri (Mono.Android): a parsed URI string.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Net
{
    [Register("android/net/Uri", DoNotGenerateAcw = true)]
    public sealed class Uri : Java.Lang.Object
    {
        readonly string text;

        Uri(string text)
        {
            this.text = text ?? "";
        }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public static Uri FromParts(string scheme, string ssp, string fragment)
            => new Uri(scheme + ":" + Encode(ssp) + (fragment == null ? "" : "#" + Encode(fragment)));

        public static string Encode(string s) => s == null ? null : System.Uri.EscapeDataString(s);

        public static string Decode(string s) => s == null ? null : System.Uri.UnescapeDataString(s);

        public static readonly Uri Empty = new Uri("");

        int SchemeEnd => text.IndexOf(':') is int i && i > 0 && text.Substring(0, i).All(c => char.IsLetterOrDigit(c) || c == '+' || c == '-' || c == '.') ? i : -1;

        public string Scheme => SchemeEnd > 0 ? text.Substring(0, SchemeEnd) : null;

        public string SchemeSpecificPart {
            get {
                var rest = SchemeEnd > 0 ? text.Substring(SchemeEnd + 1) : text;
                var hash = rest.IndexOf('#');
                return Decode(hash >= 0 ? rest.Substring(0, hash) : rest);
            }
        }

        public bool IsHierarchical => SchemeEnd < 0 || text.Substring(SchemeEnd + 1).StartsWith("/");

        public bool IsOpaque => !IsHierarchical;

        string Authority0 {
            get {
                var rest = SchemeEnd > 0 ? text.Substring(SchemeEnd + 1) : text;
                if (!rest.StartsWith("//"))
                    return null;
                rest = rest.Substring(2);
                var end = rest.IndexOfAny(new[] { '/', '?', '#' });
                return end >= 0 ? rest.Substring(0, end) : rest;
            }
        }

        public string Authority => Authority0;

        public string Host {
            get {
                var a = Authority0;
                if (a == null)
                    return null;
                var at = a.LastIndexOf('@');
                if (at >= 0)
                    a = a.Substring(at + 1);
                var colon = a.LastIndexOf(':');
                return colon >= 0 ? a.Substring(0, colon) : a;
            }
        }

        public int Port {
            get {
                var a = Authority0;
                var colon = a?.LastIndexOf(':') ?? -1;
                return colon >= 0 && int.TryParse(a.Substring(colon + 1), out var p) ? p : -1;
            }
        }

        string Rest {
            get {
                var rest = SchemeEnd > 0 ? text.Substring(SchemeEnd + 1) : text;
                if (rest.StartsWith("//")) {
                    rest = rest.Substring(2);
                    var end = rest.IndexOfAny(new[] { '/', '?', '#' });
                    rest = end >= 0 ? rest.Substring(end) : "";
                }
                return rest;
            }
        }

        public string Path {
            get {
                if (!IsHierarchical)
                    return null;
                var rest = Rest;
                var end = rest.IndexOfAny(new[] { '?', '#' });
                return Decode(end >= 0 ? rest.Substring(0, end) : rest);
            }
        }

        public IList<string> PathSegments => (Path ?? "").Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).ToList();

        public string LastPathSegment => PathSegments.LastOrDefault();

        public string EncodedQuery {
            get {
                var rest = Rest;
                var q = rest.IndexOf('?');
                if (q < 0)
                    return null;
                var query = rest.Substring(q + 1);
                var hash = query.IndexOf('#');
                return hash >= 0 ? query.Substring(0, hash) : query;
            }
        }

        public string Query => EncodedQuery == null ? null : Decode(EncodedQuery);

        public string Fragment {
            get {
                var hash = text.IndexOf('#');
                return hash >= 0 ? Decode(text.Substring(hash + 1)) : null;
            }
        }

        public ICollection<string> QueryParameterNames
            => (EncodedQuery ?? "").Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries).Select(p => Decode(p.Split('=')[0])).Distinct().ToList();

        public string GetQueryParameter(string key)
        {
            foreach (var pair in (EncodedQuery ?? "").Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries)) {
                var eq = pair.IndexOf('=');
                var name = Decode(eq >= 0 ? pair.Substring(0, eq) : pair);
                if (name == key)
                    return eq >= 0 ? Decode(pair.Substring(eq + 1).Replace('+', ' ')) : "";
            }
            return null;
        }

        public IList<string> GetQueryParameters(string key)
            => (EncodedQuery ?? "").Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Split(new[] { '=' }, 2)).Where(p => Decode(p[0]) == key).Select(p => p.Length > 1 ? Decode(p[1]) : "").ToList();

        public Builder BuildUpon() => new Builder(text);

        public override string ToString() => text;

        public override bool Equals(object obj) => obj is Uri u && u.text == text;

        public override int GetHashCode() => text.GetHashCode();

        [Register("android/net/Uri$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            string scheme, authority, path = "", fragment;
            readonly List<string> query = new List<string>();

            public Builder()
            {
            }

            internal Builder(string text)
            {
                var u = new Uri(text);
                scheme = u.Scheme;
                authority = u.Authority;
                path = u.Path ?? "";
                if (u.EncodedQuery != null)
                    query.AddRange(u.EncodedQuery.Split('&'));
                fragment = u.Fragment;
            }

            public Builder Scheme(string value) { scheme = value; return this; }

            public Builder Authority(string value) { authority = value; return this; }

            public Builder Path(string value) { path = value ?? ""; return this; }

            public Builder AppendPath(string segment) { path = path.TrimEnd('/') + "/" + Encode(segment); return this; }

            public Builder AppendEncodedPath(string segment) { path = path.TrimEnd('/') + "/" + segment.TrimStart('/'); return this; }

            public Builder AppendQueryParameter(string key, string value) { query.Add(Encode(key) + "=" + Encode(value)); return this; }

            public Builder ClearQuery() { query.Clear(); return this; }

            public Builder Fragment(string value) { fragment = value; return this; }

            public Uri Build()
                => new Uri((scheme == null ? "" : scheme + ":") + (authority == null ? "" : "//" + authority) + path
                    + (query.Count == 0 ? "" : "?" + string.Join("&", query)) + (fragment == null ? "" : "#" + Encode(fragment)));
        }
    }
}
