// Stand-in for Android's android.content.IntentFilter (Mono.Android): actions and categories a
// registered receiver takes.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/IntentFilter", DoNotGenerateAcw = true)]
    public class IntentFilter : Java.Lang.Object
    {
        readonly List<string> actions = new List<string>();
        readonly List<string> categories = new List<string>();
        readonly List<string> schemes = new List<string>();

        public IntentFilter()
        {
        }

        public IntentFilter(string action)
        {
            AddAction(action);
        }

        public int Priority { get; set; }

        public void AddAction(string action) => actions.Add(action);

        public void AddCategory(string category) => categories.Add(category);

        public void AddDataScheme(string scheme) => schemes.Add(scheme);

        public bool HasAction(string action) => actions.Contains(action);

        public int CountActions() => actions.Count;

        public string GetAction(int index) => actions[index];

        internal bool Matches(Intent intent)
        {
            if (intent.Action == null || !actions.Contains(intent.Action))
                return false;
            if (schemes.Count > 0 && (intent.Data == null || !schemes.Contains(intent.Data.Scheme)))
                return false;
            return true;
        }
    }
}
