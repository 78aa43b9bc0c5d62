// Stand-in for Android's android.app.Service (Mono.Android): a background component that
// ActivityThread creates on StartService/BindService and stops on StopService/StopSelf.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Service", DoNotGenerateAcw = true)]
    public abstract class Service : ContextWrapper
    {
        protected Service()
        {
        }

        protected Service(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal int StartId;

        public Application Application => ActivityThread.Application;

        public override Context ApplicationContext => Application.Context ?? this;

        public virtual void OnCreate()
        {
        }

        [return: GeneratedEnum]
        public virtual StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

        public abstract IBinder OnBind(Intent intent);

        public virtual bool OnUnbind(Intent intent) => false;

        public virtual void OnDestroy()
        {
        }

        public virtual void OnTaskRemoved(Intent rootIntent)
        {
        }

        public void StopSelf() => ActivityThread.Stop(this);

        public void StopSelf(int startId) => StopSelf();

        public bool StopSelfResult(int startId)
        {
            StopSelf();
            return true;
        }

        /// <summary>The notification the service shows while in the foreground (for the host).</summary>
        public Notification ForegroundNotification { get; private set; }

        public void StartForeground(int id, Notification notification) => ForegroundNotification = notification;

        public void StartForeground(int id, Notification notification, [GeneratedEnum] Android.Content.PM.ForegroundService foregroundServiceType) => ForegroundNotification = notification;

        public void StopForeground(bool removeNotification) => ForegroundNotification = null;

        public void StopForeground([GeneratedEnum] StopForegroundFlags flags) => ForegroundNotification = null;
    }

    public enum StartCommandResult
    {
        NotSticky = 2,
        RedeliverIntent = 3,
        Sticky = 1,
        StickyCompatibility = 0,
    }

    [Flags]
    public enum StartCommandFlags
    {
        Redelivery = 1,
        Retry = 2,
    }

    [Flags]
    public enum StopForegroundFlags
    {
        Detach = 2,
        Remove = 1,
    }
}
