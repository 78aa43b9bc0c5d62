// Stand-in for Android's android.content.pm.PackageManager and the package/activity info it hands
// out (Mono.Android). The device holds the app, a web browser and the store app; the app's
// activities answer the intents their [IntentFilter]s take, the browser every http(s) VIEW intent,
// the store every market:// VIEW intent.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Android.Content.PM
{
    [Register("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
    public class PackageManager : Java.Lang.Object
    {
        public const string FeatureNfc = "android.hardware.nfc";
        public const string FeatureNfcHostCardEmulation = "android.hardware.nfc.hce";
        public const string FeatureCamera = "android.hardware.camera";
        public const string FeatureCameraAny = "android.hardware.camera.any";
        public const string FeatureFingerprint = "android.hardware.fingerprint";
        public const string FeatureFace = "android.hardware.biometrics.face";
        public const string BrowserPackage = "com.android.browser";
        public const string StorePackage = "com.android.vending";

        internal static readonly PackageManager Instance = new PackageManager();

        /// <summary>Features the device has (the host may change them).</summary>
        public static readonly HashSet<string> SystemFeatures = new HashSet<string> { FeatureNfc, FeatureNfcHostCardEmulation, FeatureCamera, FeatureCameraAny, FeatureFingerprint };

        public virtual bool HasSystemFeature(string name) => SystemFeatures.Contains(name);

        public virtual IList<ResolveInfo> QueryIntentActivities(Intent intent, [GeneratedEnum] PackageInfoFlags flags)
        {
            var list = new List<ResolveInfo>();
            if (intent.Component?.Type != null) {
                list.Add(Info(intent.Component.Type, null));
                return list;
            }
            foreach (var t in ActivityThread.AppTypes().Where(t => typeof (Activity).IsAssignableFrom(t)))
                foreach (var f in t.GetCustomAttributes<IntentFilterAttribute>())
                    if (f.Matches(intent)) {
                        list.Add(Info(t, flags.HasFlag(PackageInfoFlags.ResolvedFilter) ? new IntentFilter(intent.Action) : null));
                        break;
                    }
            var scheme = intent.Data?.Scheme;
            if (intent.Action == Intent.ActionView && (scheme == "http" || scheme == "https") && intent.Package == null)
                list.Add(new ResolveInfo { ActivityInfo = new ActivityInfo { PackageName = BrowserPackage, Name = "com.android.browser.BrowserActivity" }, Filter = flags.HasFlag(PackageInfoFlags.ResolvedFilter) ? new IntentFilter(intent.Action) : null });
            if (intent.Action == Intent.ActionView && scheme == "market" && (intent.Package == null || intent.Package == StorePackage))
                list.Add(new ResolveInfo { ActivityInfo = new ActivityInfo { PackageName = StorePackage, Name = "com.android.vending.AssetBrowserActivity" }, Filter = flags.HasFlag(PackageInfoFlags.ResolvedFilter) ? new IntentFilter(intent.Action) : null });
            return list;
        }

        public virtual ResolveInfo ResolveActivity(Intent intent, [GeneratedEnum] PackageInfoFlags flags) => QueryIntentActivities(intent, flags).FirstOrDefault();

        /// <summary>The one service of another app on the device: the browser's Custom Tabs service.</summary>
        public virtual ResolveInfo ResolveService(Intent intent, [GeneratedEnum] PackageInfoFlags flags)
            => intent.Action == "android.support.customtabs.action.CustomTabsService" && (intent.Package == null || intent.Package == BrowserPackage)
                ? new ResolveInfo { ServiceInfo = new ServiceInfo { PackageName = BrowserPackage } }
                : null;

        public virtual IList<ResolveInfo> QueryIntentServices(Intent intent, [GeneratedEnum] PackageInfoFlags flags) => new List<ResolveInfo>();

        public virtual IList<PackageInfo> GetInstalledPackages([GeneratedEnum] PackageInfoFlags flags)
            => new List<PackageInfo> { GetPackageInfo(ActivityThread.PackageName, 0), GetPackageInfo(BrowserPackage, 0), GetPackageInfo(StorePackage, 0) };

        public virtual PackageInfo GetPackageInfo(string packageName, [GeneratedEnum] PackageInfoFlags flags)
        {
            if (packageName != ActivityThread.PackageName && packageName != BrowserPackage && packageName != StorePackage)
                throw new NameNotFoundException(packageName);
            if (packageName != ActivityThread.PackageName)
                return new PackageInfo { PackageName = packageName, VersionName = "1.0", VersionCode = 1 };
            return new PackageInfo { PackageName = packageName, VersionName = ActivityThread.VersionName, VersionCode = ActivityThread.VersionCode };
        }

        public virtual Intent GetLaunchIntentForPackage(string packageName)
            => packageName == ActivityThread.PackageName && ActivityThread.AppTypes().FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true) is Type launcher
                ? new Intent(Intent.ActionMain).AddCategory(Intent.CategoryLauncher).SetComponent(new ComponentName(Application.Context, launcher))
                : null;

        static ResolveInfo Info(Type t, IntentFilter filter)
            => new ResolveInfo { Filter = filter, ActivityInfo = new ActivityInfo { PackageName = ActivityThread.PackageName, Name = t.FullName, Type = t } };

        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string name) : base(name)
            {
            }
        }
    }

    [Register("android/content/pm/ResolveInfo", DoNotGenerateAcw = true)]
    public class ResolveInfo : Java.Lang.Object
    {
        public ActivityInfo ActivityInfo { get; set; }

        public ServiceInfo ServiceInfo { get; set; }

        public IntentFilter Filter { get; set; }

        public int Priority { get; set; }

        public bool IsDefault { get; set; }
    }

    [Register("android/content/pm/PackageItemInfo", DoNotGenerateAcw = true)]
    public class PackageItemInfo : Java.Lang.Object
    {
        public string Name { get; set; }

        public string PackageName { get; set; }
    }

    [Register("android/content/pm/ActivityInfo", DoNotGenerateAcw = true)]
    public class ActivityInfo : PackageItemInfo
    {
        internal Type Type { get; set; }

        internal ComponentName ComponentName => Type != null ? new ComponentName(Application.Context, Type) : new ComponentName(PackageName, Name);

        /// <summary>The application the activity belongs to.</summary>
        public ApplicationInfo ApplicationInfo => new ApplicationInfo { PackageName = PackageName };
    }

    [Register("android/content/pm/ServiceInfo", DoNotGenerateAcw = true)]
    public class ServiceInfo : PackageItemInfo
    {
    }

    [Register("android/content/pm/ApplicationInfo", DoNotGenerateAcw = true)]
    public class ApplicationInfo : PackageItemInfo
    {
        public string DataDir { get; set; }

        public int TargetSdkVersion { get; set; } = 33;
    }

    [Register("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }

        public string VersionName { get; set; }

        public int VersionCode { get; set; }

        public long LongVersionCode => VersionCode;

        public long FirstInstallTime { get; set; }

        public long LastUpdateTime { get; set; }
    }
}
