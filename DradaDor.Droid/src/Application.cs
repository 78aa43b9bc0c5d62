using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using BatchSDK.Android;
using DradaDor.Droid.Bootstrap;
using DradaDor.Droid.Helpers;
using Plugin.CurrentActivity;

namespace DradaDor.Droid
{
    /// <summary>
    /// The app's process start: the SDKs the activities rely on are set up and the container is
    /// filled before the first activity resolves its view model. It also tells whether one of the
    /// app's activities is on screen.
    /// </summary>
    [Application]
    public class Application : Android.App.Application, Android.App.Application.IActivityLifecycleCallbacks
    {
        private static int _startedActivities;

        /// <summary>
        /// True while at least one of the app's activities is started.
        /// </summary>
        public static bool IsInForeground => _startedActivities > 0;

        public Application(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();

            CrossCurrentActivity.Current.Init(this);
            RegisterActivityLifecycleCallbacks(this);

            Batch.SetConfig(new Config(BatchHelper.GetApiKey()));
            RegisterActivityLifecycleCallbacks(new BatchActivityLifecycleHelper());

            new AndroidBootstrapper(DradaDor.Base.Bootstrap.Container.Current).Initialize();
        }

        public void OnActivityStarted(Activity activity) => _startedActivities++;

        public void OnActivityStopped(Activity activity) => _startedActivities--;

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
        }

        public void OnActivityResumed(Activity activity)
        {
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        public void OnActivityDestroyed(Activity activity)
        {
        }
    }
}
