/*
 * Runs a subclass job through RunAsync. Unless parallel execution is allowed, concurrent callers
 * share one task. A finished task is returned as a cached result until CacheTimeoutSeconds have
 * passed since completion. GetAsync counts active callers under a lock and invokes
 * WhenJobIsFinished when the count drops to zero, and the factory uses this to release the
 * instance. Cleanup resets all state before the instance is reused. In SingleJobExecution mode a
 * second call during a run throws instead of sharing the task.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Helpers;

namespace DradaDor.Base.AppService
{
    public abstract class AppServiceBase<T> : IAppServiceBase<T>
    {
        private readonly object _lock = new object();
        /// <summary>
        /// Holds the shared task in non-parallel mode and is also kept after completion as the
        /// cached result.
        /// </summary>
        private Task<T> _currentJobExecuting;

        protected abstract Task<T> RunAsync(CancellationToken cancellationToken);
        internal Action WhenJobIsFinished { get; set; }
        public string Key { get; internal set; }

        protected virtual bool AllowParallelExecution => false;
        protected virtual bool SingleJobExecution => false;
        public virtual bool IsReusable => true;

        protected virtual int CacheTimeoutSeconds => 30;
        public int NumberOfJobRunning { get; private set; }

        public DateTime? CompletionTime { get; private set; }

        private void IncrementBusyCounter()
        {
            lock (_lock)
            {
                NumberOfJobRunning++;
            }
        }

        private void DecrementBusyCounter()
        {
            lock (_lock)
            {
                NumberOfJobRunning--;
                if (NumberOfJobRunning == 0)
                {
                    // The callback runs while _lock is still held, so anything it locks nests
                    // inside this lock.
                    WhenJobIsFinished?.Invoke();
                }
            }
        }

        public async Task<T> GetAsync(CancellationToken cancellationToken)
        {
            try
            {
                IncrementBusyCounter();
                var job = InternalGetAsync(cancellationToken);
                T result;
                try
                {
                    result = await job.ConfigureAwait(false);
                }
                finally
                {
                    // Clearing the task here means SingleJobExecution mode never serves a cached
                    // result, and the next call starts a new run.
                    if (SingleJobExecution)
                    {
                        // for non-parallel, allow new job request 
                        _currentJobExecuting = null;
                    }
                }

                // This is reached only when the job succeeds, so a failed job does not set or
                // refresh the completion time.
                CompletionTime = DateTime.UtcNow;
                return result;
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        private Task<T> InternalGetAsync(CancellationToken cancellationToken)
        {
            if (AllowParallelExecution)
            {
                // In parallel mode each call gets its own task, nothing is stored or cached, and
                // the busy counter still counts the call.
                return Task.Run(() => RunAsync(cancellationToken), cancellationToken);
            }

            lock (_lock)
            {
                if (SingleJobExecution && _currentJobExecuting != null)
                {
                    // do not allow new call when already run 
                    throw new AppServiceException(AppServiceErrorType.OperationOnGoing);
                }

                // Example with CacheTimeoutSeconds 30: a job that completed 25 seconds ago is
                // returned again, while one that completed 35 seconds ago is dropped and a new run
                // starts.
                if (CompletionTime != null)
                {
                    var timeSinceTaskCompleted = DateTime.UtcNow - CompletionTime.Value;
                    if (timeSinceTaskCompleted > TimeSpan.FromSeconds(CacheTimeoutSeconds))
                    {
                        // cached result was longer elapsed than a static time,
                        // reset and return a new result
                        CompletionTime = null;
                        _currentJobExecuting = null;
                    }
                }

                // not to run multiple time the same (parallel) 
                return _currentJobExecuting ?? (_currentJobExecuting = Task.Run(() => RunAsync(cancellationToken),
                           cancellationToken));
            }
        }

        public virtual void Cleanup()
        {
            WhenJobIsFinished = null;
            _currentJobExecuting?.TryDispose();
            _currentJobExecuting = null;
            Key = null;
            NumberOfJobRunning = 0;
            CompletionTime = null;
        }
    }
}
