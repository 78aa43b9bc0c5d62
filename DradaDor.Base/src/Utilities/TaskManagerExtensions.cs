using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.Utilities
{
    /// <summary>
    /// The task manager's runs in the option names the view models call them with, where the
    /// manager's own form has the same parameter types under other names.
    /// </summary>
    public static class TaskManagerExtensions
    {
        /// <summary>
        /// shouldHandleErrors is showErrors: without it an error is only logged. With
        /// allowMultipleExecution false, a call while the same delegate still runs on this manager
        /// (a second tap) does nothing.
        /// </summary>
        public static Task ExecuteWithCancellationToken(this TaskManager taskManager, Func<CancellationToken, Task> func, bool shouldHandleErrors = true, bool allowMultipleExecution = true)
        {
            return allowMultipleExecution
                ? taskManager.ExecuteWithCancellationToken(func, showErrors: shouldHandleErrors)
                : taskManager.ExecuteOnceAtATimeAsync(func, () => taskManager.ExecuteWithCancellationToken(func, showErrors: shouldHandleErrors));
        }

        /// <summary>
        /// With allowMultipleExecution false, a call while the same delegate still runs on this
        /// manager (a second tap) does nothing.
        /// </summary>
        public static Task ExecuteWithCancellationTokenSafeAsync(this TaskManager taskManager, Func<CancellationToken, Task> func, bool allowMultipleExecution)
        {
            return allowMultipleExecution
                ? taskManager.ExecuteWithCancellationTokenSafeAsync(func)
                : taskManager.ExecuteOnceAtATimeAsync(func, () => taskManager.ExecuteWithCancellationTokenSafeAsync(func));
        }

        /// <summary>
        /// shouldHandleErrors as above. cancelPreviousOperationIfAny false (the only call's) leaves
        /// the runs still going on this manager running.
        /// </summary>
        public static Task<T> ExecuteWithCancellationToken<T>(this TaskManager taskManager, Func<CancellationToken, Task<T>> func, bool shouldHandleErrors = true, bool cancelPreviousOperationIfAny = false)
        {
            return taskManager.ExecuteWithCancellationToken(func, showErrors: shouldHandleErrors);
        }
    }
}
