using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.Utilities
{
    public static class TaskUtilities
    {
        /// <summary>
        /// Gestion des exceptions sur les tâches en fire and forget
        /// </summary>
        /// <param name="task">tâche en cours d'exécution</param>
        /// <param name="handler">gestionnaire d'erreur</param>
        /// <param name="ct">jeton d'arrêt</param>
        public static async void FireAndForgetSafeAsync(this Task task, IErrorHandler? handler = null, CancellationToken ct = default, [CallerMemberName] string callerMemberName = null)
        {
            try
            {
                await task;
            }
            catch (Exception ex)
            {
                // The handler's own failure is swallowed silently: passing a null handler ends the
                // chain and avoids endless reporting.
                handler?.HandleErrorAsync(ex, callerMemberName, ct).FireAndForgetSafeAsync(null, ct);
            }
        }

        /// <summary>
        /// Gestion des exceptions sur les délégués de tâches en fire and forget
        /// </summary>
        /// <param name="fnc">délégué produisant la tâche à exécuter</param>
        /// <param name="handler">gestionnaire d'erreur</param>
        /// <param name="ct">jeton d'arrêt</param>
        public static async void FireAndForgetSafeAsync(this Func<Task> fnc, IErrorHandler handler = null, CancellationToken ct = default, [CallerMemberName] string callerMemberName = null)
        {
            try
            {
                // A null delegate or a null task is simply ignored.
                var task = fnc?.Invoke();
                if (task != null)
                {
                    await task;
                }
            }
            catch (Exception ex)
            {
                // Same as above: failures while reporting are dropped rather than rethrown.
                handler?.HandleErrorAsync(ex, callerMemberName, ct).FireAndForgetSafeAsync(null, ct);
            }
        }

        /// <summary>
        /// Awaits every task. A null sequence gives null; null tasks and null results are left
        /// out. A failing task still fails the whole call.
        /// </summary>
        public static async Task<IList<T>> WhenAllSafeAsync<T>(this IEnumerable<Task<T>> tasks)
        {
            if (tasks == null)
            {
                return null;
            }

            var runningTasks = new List<Task<T>>();
            foreach (var task in tasks)
            {
                if (task != null)
                {
                    runningTasks.Add(task);
                }
            }

            var results = await Task.WhenAll(runningTasks).ConfigureAwait(true);

            var nonNullResults = new List<T>(results.Length);
            foreach (var result in results)
            {
                if (result != null)
                {
                    nonNullResults.Add(result);
                }
            }

            return nonNullResults;
        }

        /// <summary>
        /// The same fire and forget, in the words the screens call it with: errorHandler is the
        /// handler and methodName the caller's name the error is reported under. It gives the run
        /// back as a task that never fails, which a caller may discard. Where the form above fits
        /// the call as well (no methodName named), the form above is taken.
        /// </summary>
        [OverloadResolutionPriority(-1)]
        public static async Task FireAndForgetSafeAsync(this Task task, IErrorHandler? errorHandler = null, [CallerMemberName] string methodName = null)
        {
            try
            {
                await task;
            }
            catch (Exception ex)
            {
                errorHandler?.HandleErrorAsync(ex, methodName, CancellationToken.None).FireAndForgetSafeAsync(null, CancellationToken.None);
            }
        }
    }
}
