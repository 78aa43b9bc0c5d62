using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.Enums.Exceptions;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.Utilities
{
    public class TaskManager
    {
        private readonly ITimeoutProvider _timeoutProvider;
        private readonly ILogoutService _logoutService;
        private readonly object _locker = new object();
        /// <summary>
        /// TimeSpan.MinValue marks "not loaded yet"; each timeout method fetches the configured
        /// value once before first use, and concurrent first calls may each fetch it.
        /// </summary>
        private TimeSpan _defaultTimeoutFromConfiguration = TimeSpan.MinValue;
        /// <summary>
        /// Registry of live sources by task id; every access goes through _locker.
        /// </summary>
        private readonly Dictionary<Guid, CancellationTokenSource> _cts = new Dictionary<Guid, CancellationTokenSource>();
        /// <summary>
        /// Ids of tasks cancelled on request, so a cancellation can be reported as Canceled rather
        /// than Timeout; an entry is removed when its run ends, so an id can be used again.
        /// </summary>
        private readonly Dictionary<Guid, CancellationToken> _pendingManualCancellation = new Dictionary<Guid, CancellationToken>();

        public IErrorHandler ErrorHandler { get; }

        public bool IsSilence { get; set; }

        public TaskManager(IErrorHandler errorHandler, ITimeoutProvider timeoutProvider, ILogoutService logoutService)
        {
            _timeoutProvider = timeoutProvider;
            _logoutService = logoutService;
            ErrorHandler = errorHandler;
        }

        #region Manual cancellation

        /// <summary>
        /// Vérifie si la tâche identifiée par son id a fait l'objet d'une annulation manuelle.
        /// </summary>
        /// <param name="guid">id de la tâche</param>
        /// <returns>True si annulation manuelle, false sinon</returns>
        private bool IsAManuallyCanceledTask(Guid guid)
        {
            // Reentrant: RemoveCancellationTokenSource calls this while already holding _locker,
            // which Monitor allows on the same thread.
            lock (_locker)
            {
                return _pendingManualCancellation.ContainsKey(guid);
            }
        }

        /// <summary>
        /// Vérifie si la tâche tâche identifiée par sont CancellationToken a fait l'objet d'une annulation manuelle.
        /// </summary>
        /// <param name="cancellationToken">CancellationToken de la tâche</param>
        /// <returns>True si annulation manuelle, false sinon</returns>
        public bool IsAManuallyCanceledTask(CancellationToken cancellationToken)
        {
            lock (_locker)
            {
                // Linear scan over the values; two tokens compare equal when they come from the
                // same source.
                return _pendingManualCancellation.ContainsValue(cancellationToken);
            }
        }

        /// <summary>
        /// Hydrate la liste des annulations manuelles et annule la task identifiée par son id.
        /// Supprime la task identifiée par son id des tasks actives.
        /// </summary>
        /// <param name="guid">id de la task</param>
        public void CancelTask(Guid guid)
        {
            // Cancel first so the id is recorded as manual before removal;
            // RemoveCancellationTokenSource then sees it and skips a second Cancel and Dispose.
            ManuallyCancelTask(guid);
            RemoveCancellationTokenSource(guid);
        }

        private void ManuallyCancelTask(Guid guid)
        {
            lock (_locker)
            {
                if (_cts.TryGetValue(guid, out var cts))
                {
                    // The entry of an earlier run with this id was removed when that run ended.
                    _pendingManualCancellation.Add(guid, cts?.Token ?? CancellationToken.None);
                    cts?.Cancel();
                    // The source is disposed here while still in _cts; later cleanup must not
                    // touch it again, which the manual-cancel check in
                    // RemoveCancellationTokenSource ensures.
                    cts?.Dispose();
                }
            }
        }

        private void RemoveFromPendingManualCancellation(Guid guid)
        {
            lock (_locker)
            {
                if (_pendingManualCancellation.ContainsKey(guid))
                {
                    _pendingManualCancellation.Remove(guid);
                }
            }
        }
        #endregion


        #region Handling with TimeSpan 
        public async Task ExecuteWithTimeout(
            Func<CancellationToken, Task> func,
            TimeSpan? timeout = null,
            bool withRetry = false,
            Guid guid = default)
        {
            // A default id gets a fresh one, so callers only pass an id when they mean to cancel
            // this task later through CancelTask.
            if (guid == default)
            {
                guid = Guid.NewGuid();
            }

            if (_defaultTimeoutFromConfiguration == TimeSpan.MinValue)
            {
                // Loading runs through this manager without a timeout, so a slow configuration
                // read is not cut short by the very value it is loading.
                await ExecuteWithCancellationToken(InitializeDefaultTimeoutFromConfigurationAsync).ConfigureAwait(true);
            }

            await ExecuteWithCancellationTokenSourceFactory(func,
                () => new CancellationTokenSource(timeout ?? _defaultTimeoutFromConfiguration),
                cts => cts.Token,
                withRetry,
                guid).ConfigureAwait(true);
        }

        /// <summary>
        /// The task manager draws no loading bar (a screen shows its own busy state), so
        /// ignoreLoadingBar leaves the run as it is.
        /// </summary>
        public Task ExecuteWithCancellationToken(
            Func<CancellationToken, Task> func,
            bool withRetry = false,
            bool showErrors = true,
            bool ignoreLoadingBar = true)
        {
            return ExecuteWithCancellationTokenSourceFactory(
                func,
                () => new CancellationTokenSource(),
                cts => cts.Token,
                withRetry,
                showErrors: showErrors);
        }

        public Task ExecuteWithCancellationTokenSafeAsync(
            Func<CancellationToken, Task> func,
            bool withRetry = false)
        {
            return ExecuteWithCancellationTokenSourceFactory(
                func,
                () => new CancellationTokenSource(),
                cts => cts.Token,
                withRetry,
                true);
        }

        public Task<T> ExecuteWithCancellationToken<T>(
            Func<CancellationToken, Task<T>> func,
            bool withRetry = false,
            bool showErrors = true)
        {
            return GenericExecuteWithCancellationTokenSourceFactory(
                func,
                () => new CancellationTokenSource(),
                cts => cts.Token,
                withRetry,
                Guid.NewGuid(),
                showErrors: showErrors);
        }

        #region For the forms the view models call with their own option names (TaskManagerExtensions)

        /// <summary>
        /// Delegates run with allowMultipleExecution false and not finished yet; a second run of
        /// the same one is not started meanwhile.
        /// </summary>
        private readonly List<Delegate> _singleExecutions = new List<Delegate>();

        /// <summary>
        /// Runs the delegate unless a run of it started here has not finished yet.
        /// </summary>
        internal async Task ExecuteOnceAtATimeAsync(Delegate func, Func<Task> run)
        {
            lock (_locker)
            {
                if (_singleExecutions.Contains(func))
                {
                    return;
                }

                _singleExecutions.Add(func);
            }

            try
            {
                await run().ConfigureAwait(true);
            }
            finally
            {
                lock (_locker)
                {
                    _singleExecutions.Remove(func);
                }
            }
        }

        #endregion

        // Timeout + Generic returning
        public async Task<T> ExecuteWithTimeout<T>(
            Func<CancellationToken, Task<T>> func,
            bool withRetry = false,
            TimeSpan? timeout = null,
            Guid guid = default)
        {
            if (guid == default)
            {
                guid = Guid.NewGuid();
            }

            if (_defaultTimeoutFromConfiguration == TimeSpan.MinValue)
            {
                await ExecuteWithCancellationToken(InitializeDefaultTimeoutFromConfigurationAsync).ConfigureAwait(true);
            }

            return await GenericExecuteWithCancellationTokenSourceFactory(func,
                () => new CancellationTokenSource(timeout ?? _defaultTimeoutFromConfiguration),
                cts => cts.Token,
                withRetry,
                guid).ConfigureAwait(true);
        }

        /// <summary>
        /// The same, with its arguments in the order of the non-generic ExecuteWithTimeout.
        /// </summary>
        public Task<T> ExecuteWithTimeout<T>(
            Func<CancellationToken, Task<T>> func,
            TimeSpan? timeout,
            bool withRetry,
            Guid guid)
        {
            return ExecuteWithTimeout(func, withRetry, timeout, guid);
        }

        public async Task ExecuteWithTimeoutSafe(
            Func<CancellationToken, Task> func,
            bool withRetry = false,
            TimeSpan? timeout = null,
            bool showErrors = true)
        {

            // No guid parameter here, so this task can only be stopped by CancelAllTasks, not by
            // CancelTask.
            if (_defaultTimeoutFromConfiguration == TimeSpan.MinValue)
            {
                await ExecuteWithCancellationToken(InitializeDefaultTimeoutFromConfigurationAsync).ConfigureAwait(true);
            }

            await ExecuteWithCancellationTokenSourceFactory(func,
                () => new CancellationTokenSource(timeout ?? _defaultTimeoutFromConfiguration),
                cts => cts.Token,
                withRetry,
                true,
                showErrors).ConfigureAwait(true);
        }


        public async Task<CancellationTokenSource> GetDefaultCancellationTokenSource()
        {
            if (_defaultTimeoutFromConfiguration == TimeSpan.MinValue)
            {
                // Initialize the default timeout from technical configuration
                await ExecuteWithCancellationToken(InitializeDefaultTimeoutFromConfigurationAsync).ConfigureAwait(true);
            }

            // The caller owns this source; it is not registered, so CancelTask and CancelAllTasks
            // do not reach it.
            return new CancellationTokenSource(_defaultTimeoutFromConfiguration);
        }

        #endregion

        public void CancelAllTasks()
        {
            // The whole body holds _locker (reentrant for the calls below), so no task is
            // registered or removed on another thread while it runs.
            lock (_locker)
            {
                if (_cts.Count == 0)
                {
                    return;
                }

                var keys = new List<Guid>(_cts.Keys);

                for (int i = keys.Count - 1; i >= 0; i--)
                {
                    Guid key = keys[i];
                    ManuallyCancelTask(key);
                    RemoveCancellationTokenSource(key);
                    keys.Remove(key);
                }
                _cts.Clear(); // Clears the dictionary entirely
            }
        }


        private async Task InitializeDefaultTimeoutFromConfigurationAsync(CancellationToken cancellationToken)
        {
            var configuredDefaultTimespan = await _timeoutProvider.GetDefaultTimeoutAsync(cancellationToken).ConfigureAwait(false);
            _defaultTimeoutFromConfiguration = configuredDefaultTimespan;
        }

        /// <summary>
        /// Gère les erreurs et effectue une nouvelle tentative si nécessaire.
        /// True when the user asked for a retry and it ended without error; a failing retry
        /// throws its own error.
        /// </summary>
        private async Task<bool> HandleErrorWithRetryAsync<TToken>(
            Exception ex, 
            Func<TToken, Task> func,
            Func<CancellationTokenSource> cancellationTokenSourceBuilder,
            Func<CancellationTokenSource, TToken> tokenExtractor,
            bool withRetry,
            bool isSafe,
            CancellationToken ct)
        {


            // Only a caller that asked for retry gets the retry dialog; any other gets the plain
            // one, and its work is not run again.
            bool retry = false;
            if (withRetry)
                retry = await ErrorHandler.HandleErrorWithRetryAsync(ex, ct).ConfigureAwait(true);
            else
                await ErrorHandler.HandleErrorAsync(ex, ct).ConfigureAwait(true);
            if (retry)
            {
                Guid newGuid = Guid.NewGuid();
                // The retry is awaited, so the original call ends with its outcome: the generic
                // caller gets the retried result, or the retry's own error.
                await ExecuteWithCancellationTokenSourceFactory(func, cancellationTokenSourceBuilder, tokenExtractor, withRetry, newGuid, isSafe).ConfigureAwait(true);
            }

            return retry;
        }


        public Task<T> GenericExecuteWithCancellationTokenSourceFactory<T, TToken>(
            Func<TToken, Task<T>> func,
            Func<CancellationTokenSource> cancellationTokenSourceBuilder,
            Func<CancellationTokenSource, TToken> tokenExtractor,
            bool withRetry = false,
            bool isSafe = false)
        {
            Guid guid = Guid.NewGuid();
            return GenericExecuteWithCancellationTokenSourceFactory(func, cancellationTokenSourceBuilder, tokenExtractor, withRetry, guid, isSafe);
        }


        /// <summary>
        /// Méthode centrale mutualisée, exécutant une tâche avec gestion de CancellationTokenSource,
        /// annulation manuelle, gestion des exceptions et retry éventuel.
        /// </summary>
        public async Task<T> GenericExecuteWithCancellationTokenSourceFactory<T, TToken>(
            Func<TToken, Task<T>> func,
            Func<CancellationTokenSource> cancellationTokenSourceBuilder,
            Func<CancellationTokenSource, TToken> tokenExtractor,
            bool withRetry,
            Guid guid,
            bool isSafe = false,
            bool showErrors = true)
        {


            // Stays default when isSafe swallows an error, so safe callers cannot tell failure
            // from a default result.
            T result = default;

            await ExecuteWithCancellationTokenSourceFactory(
                async token =>
                {
                    result = await func(token); // on récupère la valeur
                },
                cancellationTokenSourceBuilder,
                tokenExtractor,
                withRetry,
                guid,
                isSafe,
                showErrors);

            return result;
        }

        /// <summary>
        /// Méthode centrale mutualisée, exécutant une tâche avec gestion de CancellationTokenSource,
        /// annulation manuelle, gestion des exceptions et retry éventuel.
        /// </summary>
        private Task ExecuteWithCancellationTokenSourceFactory<TToken>(
            Func<TToken, Task> func,
            Func<CancellationTokenSource> cancellationTokenSourceBuilder,
            Func<CancellationTokenSource, TToken> tokenExtractor,
            bool withRetry,
            bool isSafe = false,
            bool showErrors = true)
        {
            Guid guid = Guid.NewGuid();
            return ExecuteWithCancellationTokenSourceFactory(func,
                                                               cancellationTokenSourceBuilder,
                                                               tokenExtractor,
                                                               withRetry,
                                                               guid,
                                                               isSafe,
                                                               showErrors);
        }

        /// <summary>
        /// Méthode centrale mutualisée, exécutant une tâche avec gestion de CancellationTokenSource,
        /// annulation manuelle, gestion des exceptions et retry éventuel.
        /// </summary>
        private async Task ExecuteWithCancellationTokenSourceFactory<TToken>(
            Func<TToken, Task> func,
            Func<CancellationTokenSource> cancellationTokenSourceBuilder,
            Func<CancellationTokenSource, TToken> tokenExtractor,
            bool withRetry,
            Guid guid,
            bool isSafe = false,
            bool showErrors = true)
        {
            CancellationTokenSource cancellationTokenSource = cancellationTokenSourceBuilder();
            AddCancellationTokenSource(guid, cancellationTokenSource);

            try
            {
                TToken token = tokenExtractor(cancellationTokenSource);
                await func(token).ConfigureAwait(true);
            }
            catch (Exception ex)
            {
                // Read before finally removes and disposes the source.
                bool tokenIsCanceled = cancellationTokenSource?.IsCancellationRequested == true;
                // Both checks are needed: the token alone cannot tell a user cancel from a
                // timeout.
                bool isManualCancelTrigger = tokenIsCanceled && IsAManuallyCanceledTask(guid);
                var serviceException = ex as ServiceException;
                // A manually cancelled source is already disposed, and its Token throws then.
                CancellationToken ct = isManualCancelTrigger ? CancellationToken.None : cancellationTokenSource?.Token ?? CancellationToken.None;



                Exception excDispatched;

                if (isManualCancelTrigger)
                {
                    excDispatched = new ServiceException(ContractErrorCodeEnum.ClientErrorCode.Canceled);
                    if (isSafe)
                    {
                        // In safe mode the Canceled error is still reported, then thrown anyway,
                        // so even safe calls surface manual cancellation.
                        await ErrorHandler.HandleErrorAsync(excDispatched, null, ct).ConfigureAwait(true);
                    }

                    throw excDispatched;
                }

                // Any other cancellation, including a Canceled error from inner code, is treated
                // as the timeout having fired.
                if (tokenIsCanceled || serviceException?.ContractErrorCode == ContractErrorCodeEnum.ClientErrorCode.Canceled)
                {
                    excDispatched = new ServiceException(ContractErrorCodeEnum.ClientErrorCode.Timeout);
                }

                else
                {
                    excDispatched = ex;
                }

                // 1) On traite toujours l'exception
                // Without showErrors the error is only logged: no dialog and no retry.
                bool retried = false;
                if (showErrors)
                    retried = await HandleErrorWithRetryAsync(excDispatched, func, cancellationTokenSourceBuilder, tokenExtractor, withRetry, isSafe, ct).ConfigureAwait(true);
                else
                    await ErrorHandler.HandleInternalErrorAsync(excDispatched, ct).ConfigureAwait(true);

                // A retry that ended without error stands for this run, whose error is then not
                // thrown.
                if (isSafe || retried)
                {
                    return; // Si on est en mode safe, on ne relance pas l'exception
                }

                throw excDispatched;

            }
            finally
            {
                // Always unregister; this also cancels and disposes the source unless it was
                // manually cancelled and already disposed. Then the run's manual-cancel mark goes.
                RemoveCancellationTokenSource(guid);
                RemoveFromPendingManualCancellation(guid);
            }
        }


        /// <summary>
        /// Ajoute la CancellationTokenSource au registre, en la liant à l'id de la tâche
        /// </summary>
        /// <param name="guid">id de la tâche</param>
        /// <param name="cancellationTokenSource">CancellationTokenSource à enregistrer</param>
        private void AddCancellationTokenSource(Guid guid, CancellationTokenSource cancellationTokenSource)
        {
            lock (_locker)
            {
                // Add throws when a caller reuses an id that is still running.
                _cts.Add(guid, cancellationTokenSource);
            }
        }

        /// <summary>
        /// Supprime la CancellationTokenSource du registre des tâches actives, en faisant appel à son id.
        /// A cette instance, réalise l'annulation et la libération des ressources.
        /// </summary>
        /// <param name="guid">id de la tâche à supprimer</param>
        private void RemoveCancellationTokenSource(Guid guid)
        {
            lock (_locker)
            {
                try
                {

                    if (!_cts.TryGetValue(guid, out var cts))
                    {
                        return;
                    }

                    _cts.Remove(guid);
                    // A manually cancelled source was already disposed in ManuallyCancelTask;
                    // disposing again is skipped.
                    if (!IsAManuallyCanceledTask(guid))
                    {
                        cts?.Cancel();
                        cts?.Dispose();
                    }

                }
                catch (Exception ex)
                {
                    // Errors are reported asynchronously so the lock is not held while the handler
                    // runs.
                    ExecuteWithCancellationTokenSafeAsync(
                        ct => ErrorHandler.HandleErrorAsync(ex, ct))
                        .FireAndForgetSafeAsync();
                }
            }

        }
    }
}
