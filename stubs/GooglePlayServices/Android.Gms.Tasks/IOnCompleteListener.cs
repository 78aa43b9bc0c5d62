// Stand-in for Google Play services' com.google.android.gms.tasks.OnCompleteListener: called
// once the task it was added to completes.
using Android.Runtime;

namespace Android.Gms.Tasks
{
    [Register("com/google/android/gms/tasks/OnCompleteListener", DoNotGenerateAcw = true)]
    public interface IOnCompleteListener : IJavaObject
    {
        void OnComplete(Task task);
    }
}
