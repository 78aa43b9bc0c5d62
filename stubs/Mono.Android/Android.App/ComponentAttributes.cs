// Stand-in for Xamarin.Android's manifest attributes (Android.App.ActivityAttribute, ApplicationAttribute,
// ServiceAttribute, BroadcastReceiverAttribute, ContentProviderAttribute, IntentFilterAttribute, MetaDataAttribute): what the
// manifest would say about each component, read by ActivityThread.
using System;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }
        public string Label { get; set; }
        public string Name { get; set; }
        public string Theme { get; set; }
        public string Icon { get; set; }
        public string RoundIcon { get; set; }
        public bool Exported { get; set; }
        public bool NoHistory { get; set; }
        public bool AlwaysRetainTaskState { get; set; }
        public bool ExcludeFromRecents { get; set; }
        public bool FinishOnTaskLaunch { get; set; }
        public string TaskAffinity { get; set; }
        public string ParentActivity { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
        public bool ShowWhenLocked { get; set; }
        public bool TurnScreenOn { get; set; }
        public bool ResizeableActivity { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
    public sealed class ApplicationAttribute : Attribute
    {
        public string Label { get; set; }
        public string Name { get; set; }
        public string Theme { get; set; }
        public string Icon { get; set; }
        public string RoundIcon { get; set; }
        public bool AllowBackup { get; set; }
        public bool Debuggable { get; set; }
        public bool LargeHeap { get; set; }
        public bool UsesCleartextTraffic { get; set; }
        public string NetworkSecurityConfig { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ServiceAttribute : Attribute
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public bool Exported { get; set; }
        public bool Enabled { get; set; } = true;
        public string Permission { get; set; }
        public string Process { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions ?? new string[0];
        }

        public string[] Actions { get; }
        public string[] Categories { get; set; }
        public string DataScheme { get; set; }
        public string[] DataSchemes { get; set; }
        public string DataHost { get; set; }
        public string[] DataHosts { get; set; }
        public string DataPath { get; set; }
        public string DataPathPrefix { get; set; }
        public string[] DataPathPrefixes { get; set; }
        public string DataPathPattern { get; set; }
        public string DataMimeType { get; set; }
        public string DataPort { get; set; }
        public string Label { get; set; }
        public int Priority { get; set; }
        public bool AutoVerify { get; set; }

        /// <summary>Whether an intent passes this filter: its action, its categories and (when the filter names any) its data's scheme, host and path.</summary>
        internal bool Matches(Intent intent)
        {
            if (intent.Action == null || !Actions.Contains(intent.Action))
                return false;
            foreach (var c in intent.Categories ?? Enumerable.Empty<string>())
                if (c != Intent.CategoryDefault && c != Intent.CategoryLauncher && !(Categories ?? new string[0]).Contains(c))
                    return false;
            var schemes = (DataSchemes ?? new string[0]).Concat(DataScheme == null ? new string[0] : new[] { DataScheme }).ToArray();
            if (schemes.Length == 0)
                return intent.Data == null;
            var uri = intent.Data;
            if (uri == null || !schemes.Contains(uri.Scheme, StringComparer.OrdinalIgnoreCase))
                return false;
            var hosts = (DataHosts ?? new string[0]).Concat(DataHost == null ? new string[0] : new[] { DataHost }).ToArray();
            if (hosts.Length > 0 && !hosts.Any(h => h == "*" || string.Equals(h, uri.Host, StringComparison.OrdinalIgnoreCase)))
                return false;
            var path = uri.Path ?? "";
            if (DataPath != null && path != DataPath)
                return false;
            var prefixes = (DataPathPrefixes ?? new string[0]).Concat(DataPathPrefix == null ? new string[0] : new[] { DataPathPrefix }).ToArray();
            if (prefixes.Length > 0 && !prefixes.Any(p => path.StartsWith(p, StringComparison.Ordinal)))
                return false;
            return true;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
    public sealed class MetaDataAttribute : Attribute
    {
        public MetaDataAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public string Value { get; set; }
        public string Resource { get; set; }
    }
}

namespace Android.Content
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Exported { get; set; }
        public string Permission { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ContentProviderAttribute : Attribute
    {
        public ContentProviderAttribute(string[] authorities)
        {
            Authorities = authorities;
        }

        public string[] Authorities { get; }
        public string Name { get; set; }
        public bool Exported { get; set; }
    }
}
