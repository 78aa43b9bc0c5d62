// Stand-in for Android's android.content.Context (Mono.Android): the application or activity context.
// The app's files live under ActivityThread.DataDirectory; assets and resources beside the app assembly.
using System;
using System.IO;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
        public const string ActivityService = "activity";
        public const string AlarmService = "alarm";
        public const string AudioService = "audio";
        public const string ClipboardService = "clipboard";
        public const string ConnectivityService = "connectivity";
        public const string InputMethodService = "input_method";
        public const string KeyguardService = "keyguard";
        public const string LayoutInflaterService = "layout_inflater";
        public const string LocationService = "location";
        public const string NfcService = "nfc";
        public const string NotificationService = "notification";
        public const string PowerService = "power";
        public const string TelephonyService = "phone";
        public const string VibratorService = "vibrator";
        public const string WindowService = "window";
        public const string DevicePolicyService = "device_policy";
        public const string FingerprintService = "fingerprint";

        protected Context()
        {
        }

        protected Context(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public virtual Context ApplicationContext => Application.Context ?? this;

        public virtual ApplicationInfo ApplicationInfo => new ApplicationInfo { PackageName = PackageName, DataDir = ActivityThread.DataDirectory };

        public virtual string PackageName => ActivityThread.PackageName;

        public virtual PackageManager PackageManager => PackageManager.Instance;

        public virtual AssetManager Assets => AssetManager.Instance;

        public virtual Resources Resources => Resources.App;

        public virtual Resources.Theme Theme => Resources.NewTheme();

        public virtual void SetTheme(int resid)
        {
        }

        public virtual ContentResolver ContentResolver => ContentResolver.Instance;

        public virtual Looper MainLooper => Looper.MainLooper;

        public virtual Java.Util.Concurrent.IExecutor MainExecutor => Java.Util.Concurrent.MainThreadExecutor.Instance;

        public virtual Java.IO.File FilesDir => Dir("files");

        public virtual Java.IO.File CacheDir => Dir("cache");

        public virtual Java.IO.File NoBackupFilesDir => Dir("no_backup");

        public virtual Java.IO.File GetExternalFilesDir(string type) => Dir(type == null ? "external" : Path.Combine("external", type));

        public virtual Java.IO.File GetDatabasePath(string name) => new Java.IO.File(Path.Combine(Dir("databases").Path, name));

        public virtual Java.IO.File GetDir(string name, FileCreationMode mode) => Dir("app_" + name);

        public virtual bool DeleteDatabase(string name)
        {
            var file = GetDatabasePath(name);
            return file.Delete();
        }

        static Java.IO.File Dir(string name)
        {
            var path = Path.Combine(ActivityThread.DataDirectory, name);
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferences.Open(name);

        public string GetString(int resId) => Resources.GetString(resId);

        public string GetString(int resId, params Java.Lang.Object[] formatArgs) => Resources.GetString(resId, formatArgs);

        public Java.Lang.ICharSequence GetText(int resId) => new Java.Lang.String(Resources.GetString(resId));

        public Android.Graphics.Color GetColor(int id) => Resources.GetColor(id, Theme);

        public Android.Graphics.Drawables.Drawable GetDrawable(int id) => Resources.GetDrawable(id, Theme);

        public Android.Content.Res.ColorStateList GetColorStateList(int id) => Resources.GetColorStateList(id, Theme);

        public Android.Content.Res.TypedArray ObtainStyledAttributes(Android.Util.IAttributeSet set, int[] attrs)
            => new Android.Content.Res.TypedArray(Resources, set, attrs);

        public Android.Content.Res.TypedArray ObtainStyledAttributes(Android.Util.IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes)
            => new Android.Content.Res.TypedArray(Resources, set, attrs);

        public Android.Content.Res.TypedArray ObtainStyledAttributes(int[] attrs) => new Android.Content.Res.TypedArray(Resources, null, attrs);

        public Android.Content.Res.TypedArray ObtainStyledAttributes(int resid, int[] attrs) => Theme.ObtainStyledAttributes(resid, attrs);

        public virtual Java.Lang.Object GetSystemService(string name) => SystemServices.Get(this, name);

        // ---- components ----

        public virtual void StartActivity(Intent intent) => ActivityThread.StartActivity(this, intent, -1, null);

        public virtual void StartActivity(Intent intent, Bundle options) => ActivityThread.StartActivity(this, intent, -1, options);

        public void StartActivity(Type type) => StartActivity(new Intent(this, type));

        public virtual ComponentName StartService(Intent service) => ActivityThread.StartService(this, service);

        public virtual ComponentName StartForegroundService(Intent service) => ActivityThread.StartService(this, service);

        public virtual bool StopService(Intent service) => ActivityThread.StopService(service);

        public virtual bool BindService(Intent service, IServiceConnection conn, Bind flags) => ActivityThread.BindService(this, service, conn);

        public virtual void UnbindService(IServiceConnection conn) => ActivityThread.UnbindService(conn);

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            ActivityThread.RegisterReceiver(this, receiver, filter);
            return null;
        }

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter, ActivityFlags flags) => RegisterReceiver(receiver, filter);

        public virtual void UnregisterReceiver(BroadcastReceiver receiver) => ActivityThread.UnregisterReceiver(receiver);

        public virtual void SendBroadcast(Intent intent) => ActivityThread.SendBroadcast(this, intent);

        // ---- permissions: the device grants what the app asks ----

        public virtual Permission CheckSelfPermission(string permission) => Permission.Granted;

        public virtual Permission CheckCallingOrSelfPermission(string permission) => Permission.Granted;

        public virtual Permission CheckPermission(string permission, int pid, int uid) => Permission.Granted;
    }
}
