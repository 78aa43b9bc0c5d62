// Stand-in for Android's android.app.Activity (Mono.Android): one screen of the app. ActivityThread
// keeps the stack and runs the lifecycle calls; the content view lives in the activity's Window.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : ContextThemeWrapper
    {
        public enum LifecycleState
        {
            Initialized,
            Created,
            Started,
            Resumed,
            Paused,
            Stopped,
            Destroyed,
        }

        Window window;
        Intent intent;

        public Activity()
        {
        }

        protected Activity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>Where the activity is in its lifecycle (for the host).</summary>
        public LifecycleState State { get; private set; }

        internal Activity ResultTo { get; private set; }

        internal int RequestCode { get; private set; } = -1;

        internal Result ResultCode { get; private set; } = Result.Canceled;

        internal Intent ResultData { get; private set; }

        internal void Attach(Intent launchIntent, Activity caller, int requestCode)
        {
            intent = launchIntent;
            ResultTo = caller;
            RequestCode = requestCode;
            // As Android gives each activity its base context before onCreate (here the app's).
            AttachBaseContext(Android.App.Application.Context);
        }

        public virtual Intent Intent {
            get => intent;
            set => intent = value;
        }

        public Application Application => ActivityThread.Application;

        public override Context ApplicationContext => Application.Context ?? this;

        public virtual Window Window {
            get {
                if (window == null) {
                    window = new Window(this);
                    window.DeferAttach();
                }
                return window;
            }
        }

        public virtual IWindowManager WindowManager => Android.Views.WindowManager.Instance;

        public virtual LayoutInflater LayoutInflater => LayoutInflater.From(this);

        public virtual View CurrentFocus => Window.CurrentFocus;

        public ComponentName ComponentName => new ComponentName(this, GetType());

        public ComponentName CallingActivity => ResultTo == null ? null : new ComponentName(ResultTo, ResultTo.GetType());

        public virtual bool IsFinishing { get; private set; }

        public virtual bool IsDestroyed => State == LifecycleState.Destroyed;

        public bool IsChangingConfigurations => false;

        public bool IsTaskRoot => ActivityThread.Activities.Count > 0 && ActivityThread.Activities[0] == this;

        public virtual string Title { get; set; }

        public Java.Lang.ICharSequence TitleFormatted {
            get => Title == null ? null : new Java.Lang.String(Title);
            set => Title = value?.ToString();
        }

        public ScreenOrientation RequestedOrientation { get; set; }

        public virtual void SetTitle(int titleId) => Title = Resources.GetString(titleId);

        // ---- content ----

        public virtual void SetContentView(int layoutResID)
        {
            Window.SetContentView(layoutResID);
            OnContentChanged();
        }

        public virtual void SetContentView(View view)
        {
            Window.SetContentView(view);
            OnContentChanged();
        }

        public virtual void SetContentView(View view, ViewGroup.LayoutParams @params) => SetContentView(view);

        public virtual void AddContentView(View view, ViewGroup.LayoutParams @params) => Window.ContentParent.AddView(view, @params);

        public virtual void OnContentChanged()
        {
        }

        public virtual View FindViewById(int id) => Window.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => View.Cast<T>(FindViewById(id));

        public void RunOnUiThread(Action action)
        {
            if (MainLooper.IsCurrentThread)
                action();
            else
                new Handler(MainLooper).Post(action);
        }

        public void RunOnUiThread(Java.Lang.IRunnable action) => RunOnUiThread(action.Run);

        // ---- navigation ----

        public override void StartActivity(Intent intent) => ActivityThread.StartActivity(this, intent, -1, null);

        public override void StartActivity(Intent intent, Bundle options) => ActivityThread.StartActivity(this, intent, -1, options);

        public virtual void StartActivityForResult(Intent intent, int requestCode) => ActivityThread.StartActivity(this, intent, requestCode, null);

        public virtual void StartActivityForResult(Intent intent, int requestCode, Bundle options) => ActivityThread.StartActivity(this, intent, requestCode, options);

        public void StartActivityForResult(Type activityType, int requestCode) => StartActivityForResult(new Intent(this, activityType), requestCode);

        public void SetResult(Result resultCode)
        {
            ResultCode = resultCode;
            ResultData = null;
        }

        public void SetResult(Result resultCode, Intent data)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        public virtual void Finish()
        {
            if (IsFinishing)
                return;
            IsFinishing = true;
            ActivityThread.Finish(this);
        }

        /// <summary>Recreates the activity: a new instance with the same intent takes this one's place.</summary>
        public virtual void Recreate()
        {
            ActivityThread.StartActivity(this, new Intent(Intent), -1, null);
            Finish();
        }

        public virtual void FinishAffinity()
        {
            foreach (var a in ActivityThread.Activities)
                a.Finish();
        }

        public virtual void FinishAndRemoveTask() => FinishAffinity();

        public virtual void FinishAfterTransition() => Finish();

        public virtual bool MoveTaskToBack(bool nonRoot)
        {
            foreach (var a in ActivityThread.Activities)
                if (a.State == LifecycleState.Resumed) {
                    a.PerformPause();
                    a.PerformStop();
                }
            return true;
        }

        public virtual void OverridePendingTransition(int enterAnim, int exitAnim)
        {
        }

        public virtual void OnBackPressed() => Finish();

        public virtual void RequestPermissions(string[] permissions, int requestCode)
        {
            var results = Array.ConvertAll(permissions, p => CheckSelfPermission(p));
            new Handler(MainLooper).Post(() => OnRequestPermissionsResult(requestCode, permissions, results));
        }

        public virtual bool ShouldShowRequestPermissionRationale(string permission) => false;

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
        }

        public virtual void SetShowWhenLocked(bool showWhenLocked)
        {
        }

        public virtual void SetTurnScreenOn(bool turnScreenOn)
        {
        }

        public virtual void OnUserInteraction()
        {
        }

        public virtual void OnWindowFocusChanged(bool hasFocus)
        {
        }

        public virtual bool DispatchTouchEvent(MotionEvent ev) => false;

        public virtual void OnAttachedToWindow()
        {
        }

        public virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
        }

        // ---- lifecycle ----

        // As Android does, the activity tells the lifecycle callbacks it was created from within its
        // own onCreate (the app's override calls it first), so they hear of it before the rest runs.
        protected virtual void OnCreate(Bundle savedInstanceState) => DispatchCreated(savedInstanceState);

        bool createdDispatched;

        void DispatchCreated(Bundle state)
        {
            if (createdDispatched)
                return;
            createdDispatched = true;
            Application?.Dispatch(c => c.OnActivityCreated(this, state));
        }

        protected virtual void OnPostCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnRestart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPostResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected virtual void OnNewIntent(Intent intent)
        {
        }

        protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
        }

        protected virtual void OnSaveInstanceState(Bundle outState)
        {
        }

        protected virtual void OnRestoreInstanceState(Bundle savedInstanceState)
        {
        }

        protected virtual void OnUserLeaveHint()
        {
        }

        // ---- driven by ActivityThread ----

        internal void PerformCreate(Bundle state)
        {
            State = LifecycleState.Created;
            OnCreate(state);
            DispatchCreated(state);
        }

        internal void PerformStart()
        {
            State = LifecycleState.Started;
            Window.IsVisible = true;
            OnStart();
            OnPostCreateOnce();
            Application?.Dispatch(c => c.OnActivityStarted(this));
        }

        bool postCreated;

        void OnPostCreateOnce()
        {
            if (postCreated)
                return;
            postCreated = true;
            OnPostCreate(null);
        }

        internal void PerformResume()
        {
            State = LifecycleState.Resumed;
            OnResume();
            OnPostResume();
            Application?.Dispatch(c => c.OnActivityResumed(this));
            // The window's first traversal, on the next frame, attaches its views.
            if (!Window.Attached)
                new Handler(MainLooper).Post(() => Window.Attach());
        }

        internal void PerformPause()
        {
            State = LifecycleState.Paused;
            OnPause();
            Application?.Dispatch(c => c.OnActivityPaused(this));
        }

        internal void PerformStop()
        {
            State = LifecycleState.Stopped;
            Window.IsVisible = false;
            OnStop();
            Application?.Dispatch(c => c.OnActivityStopped(this));
        }

        internal void PerformRestart()
        {
            OnRestart();
            PerformStart();
        }

        internal void PerformDestroy()
        {
            State = LifecycleState.Destroyed;
            // The activity's window goes, and the dialogs shown over it with it.
            foreach (var dialog in Dialog.Showing)
                if (dialog.Context == this)
                    dialog.Dismiss();
            OnDestroy();
            Application?.Dispatch(c => c.OnActivityDestroyed(this));
        }

        internal void PerformNewIntent(Intent newIntent) => OnNewIntent(newIntent);

        internal void PerformActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);

        /// <summary>Makes a paused or stopped activity the resumed one again.</summary>
        internal void BringToFront()
        {
            if (State == LifecycleState.Stopped)
                PerformRestart();
            if (State == LifecycleState.Started || State == LifecycleState.Paused)
                PerformResume();
        }

        /// <summary>Leaves the stack at once, as a task being cleared does.</summary>
        internal void FinishSilently()
        {
            IsFinishing = true;
            if (State == LifecycleState.Resumed)
                PerformPause();
            if (State == LifecycleState.Paused || State == LifecycleState.Started || State == LifecycleState.Created)
                PerformStop();
            ActivityThread.RemoveSilently(this);
            if (State != LifecycleState.Destroyed)
                PerformDestroy();
        }
    }
}
