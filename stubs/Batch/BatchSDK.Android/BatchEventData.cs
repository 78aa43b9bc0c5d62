// Stand-in for Batch's com.batch.android.BatchEventData: the attributes of a tracked event.
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace BatchSDK.Android
{
    [Register("com/batch/android/BatchEventData", DoNotGenerateAcw = true)]
    public class BatchEventData : Java.Lang.Object
    {
        readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public BatchEventData Put(string key, string value)
        {
            values[key] = value;
            return this;
        }

        public override string ToString() => string.Join(" ", values.Select(v => v.Key + "=" + v.Value));
    }
}
