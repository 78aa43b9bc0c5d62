// Stand-in for AndroidX LocalBroadcastManager's androidx.localbroadcastmanager.content.LocalBroadcastManager:
// broadcasts inside the app, delivered on the main looper to the receivers whose filter takes them.
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace AndroidX.LocalBroadcastManager.Content
{
    [Register("androidx/localbroadcastmanager/content/LocalBroadcastManager", DoNotGenerateAcw = true)]
    public sealed class LocalBroadcastManager : Java.Lang.Object
    {
        static LocalBroadcastManager instance;
        readonly Context context;
        readonly List<(BroadcastReceiver receiver, IntentFilter filter)> receivers = new List<(BroadcastReceiver, IntentFilter)>();

        LocalBroadcastManager(Context context)
        {
            this.context = context;
        }

        public static LocalBroadcastManager GetInstance(Context context) => instance ?? (instance = new LocalBroadcastManager(context.ApplicationContext ?? context));

        public void RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (receivers)
                receivers.Add((receiver, filter));
        }

        public void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (receivers)
                receivers.RemoveAll(r => r.receiver == receiver);
        }

        public bool SendBroadcast(Intent intent)
        {
            var targets = new List<BroadcastReceiver>();
            lock (receivers)
                foreach (var r in receivers)
                    if (r.filter.HasAction(intent.Action))
                        targets.Add(r.receiver);
            if (targets.Count == 0)
                return false;
            new Handler(Looper.MainLooper).Post(() => {
                foreach (var t in targets)
                    t.OnReceive(context, intent);
            });
            return true;
        }
    }
}
