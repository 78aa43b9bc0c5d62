// Stand-in for Google Play services' com.google.android.gms.tasks.Task: a pending result.
using System;
using Android.Runtime;

namespace Android.Gms.Tasks
{
    [Register("com/google/android/gms/tasks/Task", DoNotGenerateAcw = true)]
    public abstract class Task : Java.Lang.Object
    {
        protected Task()
        {
        }

        protected Task(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public abstract bool IsSuccessful { get; }

        public abstract bool IsCanceled { get; }

        public abstract Java.Lang.Object Result { get; }

        public abstract Java.Lang.Exception Exception { get; }

        public abstract Task AddOnCompleteListener(IOnCompleteListener listener);
    }
}
