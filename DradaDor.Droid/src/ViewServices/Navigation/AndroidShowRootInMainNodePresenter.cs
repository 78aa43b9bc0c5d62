/*
 * Runs the base root presentation on the current Activity's UI thread. The returned task completes
 * once that run has signalled through tcs and the navigation delay has passed. The signal is true
 * when the base run finishes first and false when the delay elapses first, so the caller never
 * waits on a slow base run.
 */
using System.Threading.Tasks;
using DradaDor.Base.Utilities;
using Plugin.CurrentActivity;

namespace DradaDor.Droid.ViewServices.Navigation
{
    /// <inheritdoc cref="AndroidShowRootNodePresenter" />
    /// <summary>
    /// Android's implementation for presenting an Activity as root in the navigation tree.
    /// </summary>
    public class AndroidShowRootInMainNodePresenter : AndroidShowRootNodePresenter
    {
        public AndroidShowRootInMainNodePresenter(string presenterKey) : base(presenterKey) { }
        public override Task RunNodeAsync(object parameter = null)
        {
            var tcs = new TaskCompletionSource<bool>();

            CrossCurrentActivity.Current.Activity.RunOnUiThread(() =>
            {
                // This task is not awaited; its outcome reaches the caller only through tcs.
                RunBaseNodeAsync(tcs, parameter).FireAndForgetSafeAsync();
            });

            return Task.WhenAll(tcs.Task, Task.Delay(NavigationDelay));
        }

        /// <summary>
        /// ContinueWith runs whether the base run succeeds or faults, so a failure still sets true.
        /// TrySetResult lets the slower continuation do nothing instead of throwing.
        /// </summary>
        private Task RunBaseNodeAsync(TaskCompletionSource<bool> tcs, object parameter = null) =>
            Task.WhenAny(base.RunNodeAsync(parameter).ContinueWith(t => tcs.TrySetResult(true)),
                         Task.Delay(NavigationDelay).ContinueWith(t => tcs.TrySetResult(false)));
    }
}
