// Stand-in for Google Play services' com.google.android.gms.tasks.Task: a pending result. The
// service that produces the task completes it once (result, failure or cancellation); each
// listener gets OnComplete on the main thread, at once when the task is already complete.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Tasks
{
    [Register("com/google/android/gms/tasks/Task", DoNotGenerateAcw = true)]
    public abstract class Task : Java.Lang.Object
    {
        readonly List<IOnCompleteListener> listeners = new List<IOnCompleteListener>();

        protected Task()
        {
        }

        protected Task(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public virtual bool IsComplete { get; private set; }

        public virtual bool IsSuccessful => IsComplete && !IsCanceled && Exception == null;

        public virtual bool IsCanceled { get; private set; }

        public virtual Java.Lang.Object Result { get; private set; }

        public virtual Java.Lang.Exception Exception { get; private set; }

        public virtual Task AddOnCompleteListener(IOnCompleteListener listener)
        {
            lock (listeners) {
                if (!IsComplete) {
                    listeners.Add(listener);
                    return this;
                }
            }
            Notify(listener);
            return this;
        }

        /// <summary>The producing service: completes the task (once) and notifies the listeners.</summary>
        protected void Complete(Java.Lang.Object result, Java.Lang.Exception exception, bool canceled)
        {
            IOnCompleteListener[] pending;
            lock (listeners) {
                if (IsComplete)
                    return;
                Result = result;
                Exception = exception;
                IsCanceled = canceled;
                IsComplete = true;
                pending = listeners.ToArray();
                listeners.Clear();
            }
            foreach (var listener in pending)
                Notify(listener);
        }

        void Notify(IOnCompleteListener listener) => new Handler(Looper.MainLooper).Post(() => listener.OnComplete(this));
    }
}
