// Stand-in for Batch's com.batch.android.BatchUserDataEditor: the user's identifier, tags and
// attributes; Save sends them (to the trace log).
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Android.Runtime;

namespace BatchSDK.Android
{
    [Register("com/batch/android/BatchUserDataEditor", DoNotGenerateAcw = true)]
    public class BatchUserDataEditor : Java.Lang.Object
    {
        readonly Dictionary<string, HashSet<string>> tags = new Dictionary<string, HashSet<string>>();
        readonly Dictionary<string, string> attributes = new Dictionary<string, string>();
        string identifier;

        internal BatchUserDataEditor()
        {
        }

        public BatchUserDataEditor SetIdentifier(string identifier)
        {
            this.identifier = identifier;
            return this;
        }

        public BatchUserDataEditor AddTag(string collection, string tag)
        {
            if (!tags.TryGetValue(collection, out var set))
                tags[collection] = set = new HashSet<string>();
            set.Add(tag);
            return this;
        }

        public BatchUserDataEditor SetAttribute(string key, string value)
        {
            attributes[key] = value;
            return this;
        }

        public void Save()
            => Trace.WriteLine($"[Batch] user {identifier} tags {string.Join(" ", tags.Select(t => t.Key + "=" + string.Join(",", t.Value)))} attributes {string.Join(" ", attributes.Select(a => a.Key + "=" + a.Value))}");
    }
}
