// Stand-in for Batch's com.batch.android.BatchActivityLifecycleHelper: the app registers it on its
// Application so that Batch sees each activity start; an activity started by a push's intent opens
// that push (its landing message is shown, or kept pending), as Batch.OnNewIntent does.
using Android.App;
using Android.OS;
using Android.Runtime;

namespace BatchSDK.Android
{
    [Register("com/batch/android/BatchActivityLifecycleHelper", DoNotGenerateAcw = true)]
    public class BatchActivityLifecycleHelper : Java.Lang.Object, Application.IActivityLifecycleCallbacks
    {
        public void OnActivityStarted(Activity activity) => Batch.OnNewIntent(activity, activity.Intent);

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
        }

        public void OnActivityResumed(Activity activity)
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
