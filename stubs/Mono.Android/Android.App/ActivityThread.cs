// Stand-in for Android's app process (android.app.ActivityThread and the system's activity manager):
// the host's entry to the app. It starts the [Application] class, keeps the activity stack and runs
// the lifecycle calls, starts services and delivers broadcasts, all as work on the main looper,
// which the host drains (Looper.MainLooper.RunPending / RunUntilIdle).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.OS;

namespace Android.App
{
    public static class ActivityThread
    {
        static readonly List<Activity> stack = new List<Activity>();
        static readonly List<Intent> external = new List<Intent>();
        static readonly Dictionary<Type, Service> services = new Dictionary<Type, Service>();
        static readonly List<(Context context, BroadcastReceiver receiver, IntentFilter filter)> receivers = new List<(Context, BroadcastReceiver, IntentFilter)>();
        static readonly List<(IServiceConnection connection, Service service)> bindings = new List<(IServiceConnection, Service)>();
        static string dataDirectory;
        static string packageName;

        /// <summary>The app's assembly (the one that holds its [Application], activities and Resource class).</summary>
        public static Assembly AppAssembly { get; set; }

        /// <summary>The folder of the app assembly: Assets/ and Resources/ are read from it.</summary>
        public static string BaseDirectory
            => AppAssembly?.Location is string location && location.Length > 0 ? Path.GetDirectoryName(location) : AppContext.BaseDirectory;

        /// <summary>The app's private data folder (files, cache, shared_prefs, databases). Set by the host.</summary>
        public static string DataDirectory {
            get => dataDirectory ?? (dataDirectory = Path.Combine(BaseDirectory, "appdata"));
            set => dataDirectory = value;
        }

        /// <summary>The package name from Properties/AndroidManifest.xml, else the app assembly's name.</summary>
        public static string PackageName => packageName ?? (packageName = Manifest("package") ?? AppAssembly?.GetName().Name ?? "app");

        /// <summary>android:versionName and android:versionCode of the manifest.</summary>
        public static string VersionName => Manifest("{http://schemas.android.com/apk/res/android}versionName") ?? "1.0";

        public static int VersionCode => int.TryParse(Manifest("{http://schemas.android.com/apk/res/android}versionCode"), out var code) ? code : 1;

        static XElement manifest;

        static string Manifest(string attribute)
        {
            if (manifest == null) {
                var path = Path.Combine(BaseDirectory, "Properties", "AndroidManifest.xml");
                manifest = File.Exists(path) ? XDocument.Load(path).Root : new XElement("manifest");
            }
            return (string) manifest.Attribute(XName.Get(attribute));
        }

        /// <summary>The components of a kind (service, receiver) that the manifest declares with an intent filter for the action, by name.</summary>
        internal static IEnumerable<string> ManifestComponents(string kind, string action)
        {
            Manifest("package");
            XNamespace android = "http://schemas.android.com/apk/res/android";
            return manifest.Descendants(kind)
                .Where(c => c.Elements("intent-filter").Elements("action").Any(a => (string) a.Attribute(android + "name") == action))
                .Select(c => (string) c.Attribute(android + "name")).ToList();
        }

        public static Application Application { get; private set; }

        /// <summary>The activity stack, bottom first.</summary>
        public static IReadOnlyList<Activity> Activities => stack.ToArray();

        /// <summary>
        /// The activity on top that is not finishing (the one the user sees, as the host shows it), or
        /// null when the task is empty. The app's current activity is the one its lifecycle callbacks
        /// last reported (Plugin.CurrentActivity), which lags behind this while a start or finish runs.
        /// </summary>
        public static Activity CurrentActivity => stack.LastOrDefault(a => !a.IsFinishing) ?? stack.LastOrDefault();

        /// <summary>Intents the app sent that no component of its own handles (a browser, mail, dialer, settings...).</summary>
        public static IReadOnlyList<Intent> ExternalIntents => external.ToArray();

        public static IReadOnlyCollection<Service> RunningServices => services.Values.ToArray();

        // ---- start ----

        /// <summary>
        /// Host: starts the app as Android does: the main thread is the caller's, the [Application]
        /// class of <paramref name="app"/> (or a plain Application) is created, the content providers start, then its OnCreate runs.
        /// </summary>
        public static Application StartApplication(Assembly app)
        {
            AppAssembly = app;
            Looper.PrepareMainLooper();
            System.Threading.SynchronizationContext.SetSynchronizationContext(LooperSynchronizationContext.For(Looper.MainLooper));
            var type = AppTypes().FirstOrDefault(t => typeof (Application).IsAssignableFrom(t) && t.GetCustomAttribute<ApplicationAttribute>() != null)
                ?? typeof (Application);
            var application = (Application) Create(type);
            Application = application;
            Application.SetContext(application);
            // As Android does: the content providers (the libraries' among them) start before the Application's OnCreate.
            foreach (var provider in AppTypes().Where(t => typeof (ContentProvider).IsAssignableFrom(t) && t.GetCustomAttribute<ContentProviderAttribute>() != null))
                ((ContentProvider) Create(provider)).OnCreate();
            application.OnCreate();
            return application;
        }

        /// <summary>Host: launches the MainLauncher activity with the launcher intent (ACTION_MAIN, CATEGORY_LAUNCHER).</summary>
        public static void LaunchMainActivity()
        {
            var type = AppTypes().FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
                ?? throw new InvalidOperationException("No activity has [Activity(MainLauncher = true)].");
            var intent = new Intent(Intent.ActionMain);
            intent.AddCategory(Intent.CategoryLauncher);
            intent.SetComponent(new ComponentName(Application.Context, type));
            intent.AddFlags(ActivityFlags.NewTask);
            StartActivity(Application.Context, intent, -1, null);
        }

        /// <summary>Host: the back key: the dialog on top, if one shows, else the top activity's OnBackPressed.</summary>
        public static void PressBack() => Looper.MainLooper.Post(() => {
            var dialogs = Dialog.Showing;
            if (dialogs.Count > 0)
                dialogs[dialogs.Count - 1].OnBackPressed();
            else
                CurrentActivity?.OnBackPressed();
        }, 0, null);

        /// <summary>Host: an intent from outside the app (a deep link, a notification tap), as Android hands it in.</summary>
        public static void DeliverIntent(Intent intent)
        {
            intent.AddFlags(ActivityFlags.NewTask);
            StartActivity(Application.Context, intent, -1, null);
        }

        internal static IEnumerable<Type> AppTypes()
        {
            var assemblies = new List<Assembly>();
            if (AppAssembly != null) {
                assemblies.Add(AppAssembly);
                // The libraries the app names (their views may appear in its layouts before its code loads them).
                foreach (var name in AppAssembly.GetReferencedAssemblies())
                    try {
                        Assembly.Load(name);
                    } catch (Exception) {
                    }
            }
            assemblies.AddRange(AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic && a != AppAssembly));
            foreach (var assembly in assemblies) {
                Type[] types;
                try {
                    types = assembly.GetTypes();
                } catch (ReflectionTypeLoadException e) {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                foreach (var t in types)
                    if (!t.IsAbstract && !t.IsGenericTypeDefinition)
                        yield return t;
            }
        }

        static object Create(Type type)
        {
            var ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (ctor != null)
                return ctor.Invoke(null);
            // As Android does: the Java instance first, then its managed peer over it.
            var instance = Android.Runtime.JavaHost.NewInstance(Android.Runtime.JavaHost.Class(Android.Runtime.JavaHost.JniNameOf(type) ?? "java/lang/Object"));
            return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new object[] { instance.Handle, Android.Runtime.JniHandleOwnership.DoNotTransfer }, null);
        }

        // ---- activities ----

        /// <summary>The component an intent names, else the app's component whose [IntentFilter] takes it.</summary>
        internal static Type Resolve(Intent intent, Type componentBase, Func<Type, IEnumerable<IntentFilterAttribute>> filters)
        {
            if (intent.Component?.Type != null)
                return intent.Component.Type;
            if (intent.Component?.ClassName is string name)
                return AppTypes().FirstOrDefault(t => componentBase.IsAssignableFrom(t) && (t.FullName == name || t.Name == name || RegisteredName(t) == name));
            if (intent.Action == null)
                return null;
            return AppTypes().FirstOrDefault(t => componentBase.IsAssignableFrom(t) && filters(t).Any(f => f.Matches(intent)));
        }

        static string RegisteredName(Type t) => t.GetCustomAttribute<ActivityAttribute>()?.Name ?? t.GetCustomAttribute<ServiceAttribute>()?.Name
            ?? t.GetCustomAttribute<BroadcastReceiverAttribute>()?.Name;

        static IEnumerable<IntentFilterAttribute> FiltersOf(Type t) => t.GetCustomAttributes<IntentFilterAttribute>();

        internal static void StartActivity(Context from, Intent intent, int requestCode, Bundle options)
        {
            var type = Resolve(intent, typeof (Activity), FiltersOf);
            if (type == null) {
                external.Add(intent);
                // As Android does: an activity asked for a result in a new task answers at once, cancelled.
                if (requestCode >= 0 && from is Activity asker && intent.Flags.HasFlag(ActivityFlags.NewTask))
                    Looper.MainLooper.Post(() => asker.PerformActivityResult(requestCode, Result.Canceled, null), 0, null);
                return;
            }
            var caller = from as Activity;
            Looper.MainLooper.Post(() => Launch(type, new Intent(intent), caller, requestCode), 0, null);
        }

        static void Launch(Type type, Intent intent, Activity caller, int requestCode)
        {
            var attribute = type.GetCustomAttribute<ActivityAttribute>();
            var mode = attribute?.LaunchMode ?? Android.Content.PM.LaunchMode.Multiple;
            var flags = intent.Flags;
            var top = CurrentActivity;

            if (flags.HasFlag(ActivityFlags.NewTask) && flags.HasFlag(ActivityFlags.ClearTask)) {
                foreach (var a in stack.ToArray())
                    a.FinishSilently();
                top = null;
            }

            var existing = stack.LastOrDefault(a => a.GetType() == type && !a.IsFinishing);
            var reuse = existing != null && (mode == Android.Content.PM.LaunchMode.SingleTask || mode == Android.Content.PM.LaunchMode.SingleInstance
                || (flags.HasFlag(ActivityFlags.ClearTop) && (flags.HasFlag(ActivityFlags.SingleTop) || mode == Android.Content.PM.LaunchMode.SingleTop))
                || ((flags.HasFlag(ActivityFlags.SingleTop) || mode == Android.Content.PM.LaunchMode.SingleTop) && existing == top));
            if (existing != null && (reuse || flags.HasFlag(ActivityFlags.ClearTop))) {
                foreach (var a in stack.Skip(stack.IndexOf(existing) + 1).Reverse().ToArray())
                    a.FinishSilently();
                if (reuse) {
                    if (existing.State == Activity.LifecycleState.Resumed)
                        existing.PerformPause();
                    existing.PerformNewIntent(intent);
                    existing.BringToFront();
                    return;
                }
                existing.FinishSilently();
                top = CurrentActivity;
            }

            // As Android does: the activity shown pauses first; the new one is created, started and
            // resumed in a later message on the main thread (until then the caller is the current
            // activity), and the one it covers stops after that.
            top = CurrentActivity;
            if (top != null && top.State == Activity.LifecycleState.Resumed)
                top.PerformPause();
            Looper.MainLooper.Post(() => CreateActivity(type, intent, caller, requestCode, top), 0, null);
        }

        static void CreateActivity(Type type, Intent intent, Activity caller, int requestCode, Activity covered)
        {
            var activity = (Activity) Create(type);
            activity.Attach(intent, caller, requestCode);
            stack.Add(activity);
            activity.PerformCreate(null);
            activity.PerformStart();
            activity.PerformResume();

            if (covered == null || covered == activity)
                return;
            Looper.MainLooper.Post(() => {
                // Still covered (the new activity did not finish at once and give it back the screen).
                if (covered.State != Activity.LifecycleState.Paused)
                    return;
                covered.PerformStop();
                // A NoHistory activity leaves the stack once the user goes on from it.
                if (covered.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true || covered.Intent?.Flags.HasFlag(ActivityFlags.NoHistory) == true)
                    covered.FinishSilently();
            }, 0, null);
        }

        /// <summary>
        /// Runs the finish of an activity as Android does, in three messages on the main thread: it
        /// pauses; then it leaves the stack and the one below it comes back (restart, its result,
        /// resume), which only then is the current activity; then it stops and is destroyed.
        /// </summary>
        internal static void Finish(Activity activity)
        {
            Looper.MainLooper.Post(() => {
                if (!stack.Contains(activity))
                    return;
                var index = stack.IndexOf(activity);
                var wasTop = !stack.Skip(index + 1).Any(a => !a.IsFinishing);
                if (activity.State == Activity.LifecycleState.Resumed)
                    activity.PerformPause();
                Looper.MainLooper.Post(() => {
                    if (!stack.Contains(activity))
                        return;
                    stack.Remove(activity);
                    var below = stack.LastOrDefault(a => !a.IsFinishing);
                    // As on Android: the activity below restarts, gets the result, then resumes.
                    if (wasTop && below != null && below.State == Activity.LifecycleState.Stopped)
                        below.PerformRestart();
                    if (activity.ResultTo != null && activity.RequestCode >= 0 && stack.Contains(activity.ResultTo))
                        activity.ResultTo.PerformActivityResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
                    if (wasTop && below != null)
                        below.BringToFront();
                    Looper.MainLooper.Post(() => {
                        if (activity.State != Activity.LifecycleState.Stopped && activity.State != Activity.LifecycleState.Destroyed)
                            activity.PerformStop();
                        if (activity.State != Activity.LifecycleState.Destroyed)
                            activity.PerformDestroy();
                    }, 0, null);
                }, 0, null);
            }, 0, null);
        }

        internal static void RemoveSilently(Activity activity) => stack.Remove(activity);

        // ---- services ----

        static IEnumerable<IntentFilterAttribute> NoFilters(Type t) => FiltersOf(t);

        internal static ComponentName StartService(Context from, Intent intent)
        {
            var type = Resolve(intent, typeof (Service), NoFilters);
            if (type == null)
                return null;
            Looper.MainLooper.Post(() => {
                var service = Running(type);
                service.OnStartCommand(new Intent(intent), 0, ++service.StartId);
            }, 0, null);
            return new ComponentName(from, type);
        }

        /// <summary>The service an intent names, created (OnCreate) if it is not running yet, as the system binds it.</summary>
        internal static Service RunningService(Intent intent)
        {
            var type = Resolve(intent, typeof (Service), NoFilters);
            return type == null ? null : Running(type);
        }

        static Service Running(Type type)
        {
            if (!services.TryGetValue(type, out var service)) {
                service = (Service) Create(type);
                services[type] = service;
                service.OnCreate();
            }
            return service;
        }

        internal static bool StopService(Intent intent)
        {
            var type = Resolve(intent, typeof (Service), NoFilters);
            if (type == null || !services.TryGetValue(type, out var service))
                return false;
            Stop(service);
            return true;
        }

        internal static void Stop(Service service)
        {
            Looper.MainLooper.Post(() => {
                if (services.Remove(service.GetType()))
                    service.OnDestroy();
            }, 0, null);
        }

        internal static bool BindService(Context from, Intent intent, IServiceConnection connection)
        {
            var type = Resolve(intent, typeof (Service), NoFilters);
            if (type == null)
                return false;
            Looper.MainLooper.Post(() => {
                var service = Running(type);
                var binder = service.OnBind(new Intent(intent));
                bindings.Add((connection, service));
                connection.OnServiceConnected(new ComponentName(from, type), binder);
            }, 0, null);
            return true;
        }

        internal static void UnbindService(IServiceConnection connection) => bindings.RemoveAll(b => b.connection == connection);

        // ---- broadcasts ----

        internal static void RegisterReceiver(Context context, BroadcastReceiver receiver, IntentFilter filter) => receivers.Add((context, receiver, filter));

        internal static void UnregisterReceiver(BroadcastReceiver receiver) => receivers.RemoveAll(r => r.receiver == receiver);

        /// <summary>Delivers a broadcast to the registered receivers that take it and to the app's [BroadcastReceiver]s.</summary>
        public static void SendBroadcast(Context from, Intent intent)
        {
            var targets = receivers.Where(r => r.filter == null || r.filter.Matches(intent)).Select(r => (r.context, r.receiver)).ToList();
            var inManifest = intent.Action == null ? new List<string>() : ManifestComponents("receiver", intent.Action);
            var declared = intent.Component?.Type != null ? new[] { intent.Component.Type }
                : AppTypes().Where(t => typeof (BroadcastReceiver).IsAssignableFrom(t) && (FiltersOf(t).Any(f => f.Matches(intent)) || inManifest.Contains(RegisteredName(t))));
            foreach (var type in declared)
                if (typeof (BroadcastReceiver).IsAssignableFrom(type))
                    targets.Add((Application.Context, (BroadcastReceiver) Create(type)));
            foreach (var (context, receiver) in targets)
                Looper.MainLooper.Post(() => receiver.OnReceive(context ?? from, new Intent(intent)), 0, null);
        }
    }
}
