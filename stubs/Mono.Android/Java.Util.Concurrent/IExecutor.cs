// Stand-in for Xamarin.Android's Java.Util.Concurrent.IExecutor (java.util.concurrent.Executor) and
// the main-thread executor that Context.MainExecutor hands out (posts to the main looper).
using Android.Runtime;
using Java.Lang;

namespace Java.Util.Concurrent
{
    [Register("java/util/concurrent/Executor", "", "Java.Util.Concurrent.IExecutorInvoker")]
    public interface IExecutor : IJavaObject
    {
        void Execute(IRunnable command);
    }

    internal sealed class MainThreadExecutor : Object, IExecutor
    {
        public static readonly MainThreadExecutor Instance = new MainThreadExecutor();

        public void Execute(IRunnable command) => new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(command);
    }
}
