/*
 * Runs asynchronous jobs strictly one after another on a thread with a synchronization context.
 * The first caller to enqueue into an empty queue drains it, awaiting each job in turn. Later
 * callers only enqueue and return at once, so their returned task completes before their job runs.
 * A failing job is reported to the event tracker and the loop moves on to the next one.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;

namespace DradaDor.Core.Threads
{
    public class TaskQueue
    {
        private const string Tag = "TaskQueue";

        private readonly IEventTracker _eventTracker;
        private readonly Queue<Func<Task>> _queue;

        public TaskQueue(IEventTracker eventTracker)
        {
            _eventTracker = eventTracker;
            _queue = new Queue<Func<Task>>();
        }

        public async Task EnqueueTask(Func<Task> taskFunc)
        {
            if (SynchronizationContext.Current is null)
            {
                throw new MainThreadException("TaskQueue can only be executed in MainThread");
            }

            _queue.Enqueue(taskFunc);

            if (_queue.Count > 1)
            {
                return;
            }

            do
            {
                try
                {
                    var task = _queue.Peek();
                    // The job stays in the queue while it runs, so a new call sees a count above
                    // one and leaves the job to this drain loop.
                    await task();
                }
                catch (Exception ex)
                {
                    _eventTracker.Diagnostic(Tag, ex.Message);
                }
                // Dequeuing after the catch removes a failed job too; otherwise the loop would
                // peek and rerun it forever.
                _queue.Dequeue();
            } while (_queue.Count > 0);
        }
    }
}
