// Stand-in for Android's android.content.Intent (Mono.Android): an action, data, categories, flags,
// the component to start (with its managed type) and extras kept in a Bundle.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionSendto = "android.intent.action.SENDTO";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionCall = "android.intent.action.CALL";
        public const string ActionEdit = "android.intent.action.EDIT";
        public const string ActionPick = "android.intent.action.PICK";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ActionUserPresent = "android.intent.action.USER_PRESENT";
        public const string ActionScreenOn = "android.intent.action.SCREEN_ON";
        public const string ActionScreenOff = "android.intent.action.SCREEN_OFF";
        public const string ActionBootCompleted = "android.intent.action.BOOT_COMPLETED";
        public const string ActionPackageReplaced = "android.intent.action.PACKAGE_REPLACED";
        public const string ActionMyPackageReplaced = "android.intent.action.MY_PACKAGE_REPLACED";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";
        public const string CategoryHome = "android.intent.category.HOME";
        public const string CategoryAppEmail = "android.intent.category.APP_EMAIL";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraTitle = "android.intent.extra.TITLE";
        public const string ExtraIntent = "android.intent.extra.INTENT";

        readonly List<string> categories = new List<string>();
        Bundle extras;

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public Intent(Context packageContext, Type type)
        {
            Component = new ComponentName(packageContext, type);
        }

        public Intent(Context packageContext, Java.Lang.Class cls)
        {
            Component = new ComponentName(packageContext, cls);
        }

        public Intent(string action, Android.Net.Uri uri, Context packageContext, Type type) : this(packageContext, type)
        {
            Action = action;
            Data = uri;
        }

        public Intent(Intent o)
        {
            if (o == null)
                return;
            Action = o.Action;
            Data = o.Data;
            Type = o.Type;
            Package = o.Package;
            Component = o.Component;
            Flags = o.Flags;
            categories.AddRange(o.categories);
            if (o.extras != null)
                extras = new Bundle(o.extras);
        }

        public Intent(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public string Action { get; set; }

        public Android.Net.Uri Data { get; set; }

        public string DataString => Data?.ToString();

        /// <summary>The MIME type (android:mimeType), not the component's class.</summary>
        public string Type { get; set; }

        public string Package { get; set; }

        public ComponentName Component { get; set; }

        public ActivityFlags Flags { get; set; }

        public ICollection<string> Categories => categories.Count == 0 ? null : categories.AsReadOnly();

        public Bundle Extras => extras == null ? null : new Bundle(extras);

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        public Intent SetData(Android.Net.Uri data)
        {
            Data = data;
            return this;
        }

        public Intent SetType(string type)
        {
            Type = type;
            return this;
        }

        public Intent SetDataAndType(Android.Net.Uri data, string type)
        {
            Data = data;
            Type = type;
            return this;
        }

        public Intent SetPackage(string packageName)
        {
            Package = packageName;
            return this;
        }

        public Intent SetComponent(ComponentName component)
        {
            Component = component;
            return this;
        }

        public Intent SetClass(Context packageContext, Type type) => SetComponent(new ComponentName(packageContext, type));

        public Intent SetClassName(Context packageContext, string className) => SetComponent(new ComponentName(packageContext, className));

        public Intent SetClassName(string packageName, string className) => SetComponent(new ComponentName(packageName, className));

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent AddCategory(string category)
        {
            if (!categories.Contains(category))
                categories.Add(category);
            return this;
        }

        public bool HasCategory(string category) => categories.Contains(category);

        public void RemoveCategory(string category) => categories.Remove(category);

        public ComponentName ResolveActivity(Android.Content.PM.PackageManager pm) => pm.ResolveActivity(this, 0)?.ActivityInfo?.ComponentName;

        public static Intent CreateChooser(Intent target, string title)
        {
            var chooser = new Intent(ActionChooser);
            chooser.E.Put(ExtraIntent, target);
            chooser.PutExtra(ExtraTitle, title);
            return chooser;
        }

        public static Intent CreateChooser(Intent target, Java.Lang.ICharSequence title) => CreateChooser(target, title?.ToString());

        // ---- extras ----

        Bundle E => extras ?? (extras = new Bundle());

        public bool HasExtra(string name) => extras != null && extras.ContainsKey(name);

        public void RemoveExtra(string name) => extras?.Remove(name);

        public Intent PutExtras(Bundle values)
        {
            E.PutAll(values);
            return this;
        }

        public Intent PutExtras(Intent src)
        {
            if (src?.extras != null)
                E.PutAll(src.extras);
            return this;
        }

        public Intent ReplaceExtras(Bundle values)
        {
            extras = values == null ? null : new Bundle(values);
            return this;
        }

        Intent Put(string name, object value)
        {
            E.Put(name, value);
            return this;
        }

        public Intent PutExtra(string name, string value) => Put(name, value);
        public Intent PutExtra(string name, bool value) => Put(name, value);
        public Intent PutExtra(string name, int value) => Put(name, value);
        public Intent PutExtra(string name, long value) => Put(name, value);
        public Intent PutExtra(string name, double value) => Put(name, value);
        public Intent PutExtra(string name, float value) => Put(name, value);
        public Intent PutExtra(string name, short value) => Put(name, value);
        public Intent PutExtra(string name, sbyte value) => Put(name, value);
        public Intent PutExtra(string name, char value) => Put(name, value);
        public Intent PutExtra(string name, string[] value) => Put(name, value);
        public Intent PutExtra(string name, int[] value) => Put(name, value);
        public Intent PutExtra(string name, long[] value) => Put(name, value);
        public Intent PutExtra(string name, bool[] value) => Put(name, value);
        public Intent PutExtra(string name, double[] value) => Put(name, value);
        public Intent PutExtra(string name, byte[] value) => Put(name, value);
        public Intent PutExtra(string name, Bundle value) => Put(name, value);
        public Intent PutExtra(string name, IParcelable value) => Put(name, value);
        public Intent PutExtra(string name, IParcelable[] value) => Put(name, value);
        public Intent PutExtra(string name, Java.IO.ISerializable value) => Put(name, value);
        public Intent PutExtra(string name, Java.Lang.ICharSequence value) => Put(name, value?.ToString());
        public Intent PutStringArrayListExtra(string name, IList<string> value) => Put(name, value == null ? null : new List<string>(value));
        public Intent PutIntegerArrayListExtra(string name, IList<Java.Lang.Integer> value) => Put(name, value == null ? null : new List<Java.Lang.Integer>(value));
        public Intent PutParcelableArrayListExtra(string name, IList<IParcelable> value) => Put(name, value == null ? null : new List<IParcelable>(value));

        public string GetStringExtra(string name) => extras?.GetString(name);
        public bool GetBooleanExtra(string name, bool defaultValue) => extras == null ? defaultValue : extras.GetBoolean(name, defaultValue);
        public int GetIntExtra(string name, int defaultValue) => extras == null ? defaultValue : extras.GetInt(name, defaultValue);
        public long GetLongExtra(string name, long defaultValue) => extras == null ? defaultValue : extras.GetLong(name, defaultValue);
        public double GetDoubleExtra(string name, double defaultValue) => extras == null ? defaultValue : extras.GetDouble(name, defaultValue);
        public float GetFloatExtra(string name, float defaultValue) => extras == null ? defaultValue : extras.GetFloat(name, defaultValue);
        public string[] GetStringArrayExtra(string name) => extras?.GetStringArray(name);
        public int[] GetIntArrayExtra(string name) => extras?.GetIntArray(name);
        public byte[] GetByteArrayExtra(string name) => extras?.GetByteArray(name);
        public IList<string> GetStringArrayListExtra(string name) => extras?.GetStringArrayList(name);
        public IList<Java.Lang.Integer> GetIntegerArrayListExtra(string name) => extras?.GetIntegerArrayList(name);
        public Bundle GetBundleExtra(string name) => extras?.GetBundle(name);
        public Java.Lang.Object GetParcelableExtra(string name) => extras?.GetParcelable(name);
        public T GetParcelableExtra<T>(string name) where T : class => extras?.Get(name) as T;
        public Java.IO.ISerializable GetSerializableExtra(string name) => extras?.GetSerializable(name);
        public Java.Lang.ICharSequence GetCharSequenceExtra(string name) => extras?.GetString(name) is string s ? new Java.Lang.String(s) : null;

        public override string ToString() => $"Intent {{ act={Action} dat={Data} cmp={Component?.ClassName} }}";
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearTop = 67108864,
        ClearTask = 32768,
        ClearWhenTaskReset = 524288,
        ExcludeFromRecents = 8388608,
        ForwardResult = 33554432,
        GrantReadUriPermission = 1,
        GrantWriteUriPermission = 2,
        MultipleTask = 134217728,
        NewDocument = 524288,
        NewTask = 268435456,
        NoAnimation = 65536,
        NoHistory = 1073741824,
        NoUserAction = 262144,
        PreviousIsTop = 16777216,
        ReorderToFront = 131072,
        RequireDefault = 512,
        RequireNonBrowser = 1024,
        ResetTaskIfNeeded = 2097152,
        RetainInRecents = 8192,
        SingleTop = 536870912,
        TaskOnHome = 16384,
        ReceiverForeground = 268435456,
        IncludeStoppedPackages = 32,
    }

    public enum FileCreationMode
    {
        Private = 0,
        WorldReadable = 1,
        WorldWriteable = 2,
        Append = 32768,
        MultiProcess = 4,
        EnableWriteAheadLogging = 8,
        NoLocalizedCollators = 16,
    }
}
