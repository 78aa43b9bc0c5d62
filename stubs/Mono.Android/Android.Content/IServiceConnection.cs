// Stand-in for Android's android.content.ServiceConnection and the BindService flags (Mono.Android).
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/ServiceConnection", "", "Android.Content.IServiceConnectionInvoker")]
    public interface IServiceConnection : IJavaObject
    {
        void OnServiceConnected(ComponentName name, IBinder service);

        void OnServiceDisconnected(ComponentName name);
    }

    [Flags]
    public enum Bind
    {
        None = 0,
        AutoCreate = 1,
        DebugUnbind = 2,
        NotForeground = 4,
        AboveClient = 8,
        AllowOomManagement = 16,
        WaivePriority = 32,
        Important = 64,
        AdjustWithActivity = 128,
    }
}
