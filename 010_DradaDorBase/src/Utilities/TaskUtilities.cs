using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using System;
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
    }
}
