// Stand-in for Plugin.CurrentActivity's CurrentActivityImplementation: the current activity is the
// one the activity lifecycle callbacks last reported created or resumed (so while a start runs it is
// still the caller until the new activity is created, and a finishing one stays current until the
// one below resumes); before the app hands in its Application, the top of the Mono.Android
// stand-in's activity stack.
using Android.App;
using Android.Content;
using Android.OS;

namespace Plugin.CurrentActivity
{
    public class CurrentActivityImplementation : ICurrentActivity
    {
        volatile Activity reported;
        Application application;

        public Activity Activity => application != null ? reported : ActivityThread.CurrentActivity;

        public Context AppContext => Application.Context;

        /// <summary>The app hands in its Application at start; from then on its lifecycle callbacks feed the current activity.</summary>
        public void Init(Application application)
        {
            if (this.application != null)
                return;
            this.application = application;
            reported = ActivityThread.CurrentActivity;
            application.RegisterActivityLifecycleCallbacks(new Callbacks(this));
        }

        sealed class Callbacks : Java.Lang.Object, Application.IActivityLifecycleCallbacks
        {
            readonly CurrentActivityImplementation owner;

            public Callbacks(CurrentActivityImplementation owner) => this.owner = owner;

            public void OnActivityCreated(Activity activity, Bundle savedInstanceState) => owner.reported = activity;

            public void OnActivityResumed(Activity activity) => owner.reported = activity;

            public void OnActivityStarted(Activity activity)
            {
            }

            public void OnActivityPaused(Activity activity)
            {
            }

            public void OnActivityStopped(Activity activity)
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
}
