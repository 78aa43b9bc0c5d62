// Stand-in for Google Play services' com.google.android.gms.tasks.OnCompleteListener.
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Tasks
{
    [Register("com/google/android/gms/tasks/OnCompleteListener", "", "Android.Gms.Tasks.IOnCompleteListenerInvoker")]
    public interface IOnCompleteListener : IJavaObject, IJavaPeerable
    {
        void OnComplete(Task task);
    }
}
