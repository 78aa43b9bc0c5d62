// Stand-in for Xamarin.Essentials.MainThread: the stand-in host has no UI looper of its own yet, so
// the action is posted to the caller's synchronization context when it has one, else run at once.
using System;
using System.Threading;

namespace Xamarin.Essentials
{
    public static class MainThread
    {
        public static void BeginInvokeOnMainThread(Action action)
        {
            if (action is null)
                throw new ArgumentNullException(nameof(action));

            var context = SynchronizationContext.Current;
            if (context is null)
                action();
            else
                context.Post(_ => action(), null);
        }
    }
}
