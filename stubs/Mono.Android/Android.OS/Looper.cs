// Stand-in for Android's android.os.Looper and its MessageQueue (Mono.Android): the main thread's
// queue of work. Posts from any thread wait in the queue; the host drains it on its own loop
// (Looper.MainLooper.RunPending / RunUntilIdle), which is the app's main (UI) thread.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Looper", DoNotGenerateAcw = true)]
    public sealed class Looper : Java.Lang.Object
    {
        sealed class Message
        {
            public long Due;
            public long Order;
            public Action Action;
            public object Token;
        }

        static readonly Looper main = new Looper();
        [ThreadStatic] static Looper current;

        readonly object gate = new object();
        readonly List<Message> queue = new List<Message>();
        readonly Stopwatch clock = Stopwatch.StartNew();
        long order;
        Thread thread;

        Looper()
        {
        }

        /// <summary>The main looper: the thread that first drains it (or calls Prepare on it) is the main thread.</summary>
        public static Looper MainLooper => main;

        public static Looper MyLooper() => current ?? (main.thread == Thread.CurrentThread ? main : null);

        public static void Prepare()
        {
            if (current == null)
                current = new Looper { thread = Thread.CurrentThread };
        }

        public static void PrepareMainLooper()
        {
            main.thread = Thread.CurrentThread;
            current = main;
        }

        public Thread Thread => thread;

        public bool IsCurrentThread => thread == Thread.CurrentThread;

        /// <summary>Milliseconds since the looper started (SystemClock.uptimeMillis for its messages).</summary>
        internal long Now => clock.ElapsedMilliseconds;

        internal void Post(Action action, long delayMillis, object token)
        {
            lock (gate) {
                queue.Add(new Message { Due = Now + Math.Max(0, delayMillis), Order = order++, Action = action, Token = token });
                Monitor.PulseAll(gate);
            }
        }

        internal void Remove(Func<object, Action, bool> match)
        {
            lock (gate)
                queue.RemoveAll(m => match(m.Token, m.Action));
        }

        /// <summary>Number of messages waiting, due or not.</summary>
        public int PendingCount {
            get {
                lock (gate)
                    return queue.Count;
            }
        }

        Message TakeDue()
        {
            lock (gate) {
                Message next = null;
                foreach (var m in queue)
                    if (m.Due <= Now && (next == null || m.Due < next.Due || (m.Due == next.Due && m.Order < next.Order)))
                        next = m;
                if (next != null)
                    queue.Remove(next);
                return next;
            }
        }

        /// <summary>
        /// Host: runs, on the calling thread (which becomes this looper's thread), every message that
        /// is due, including those posted meanwhile. Returns the number run.
        /// </summary>
        public int RunPending()
        {
            thread = thread ?? Thread.CurrentThread;
            var previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(LooperSynchronizationContext.For(this));
            var count = 0;
            try {
                Message m;
                while ((m = TakeDue()) != null) {
                    m.Action();
                    count++;
                }
            } finally {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
            return count;
        }

        /// <summary>
        /// Host: drains the queue, then keeps waiting for work posted from other threads (network
        /// replies, timers) until nothing has come for <paramref name="idle"/>, or <paramref name="limit"/> passed.
        /// </summary>
        public void RunUntilIdle(TimeSpan idle, TimeSpan limit)
        {
            var end = Now + (long) limit.TotalMilliseconds;
            while (true) {
                RunPending();
                lock (gate) {
                    var waitUntil = Math.Min(end, Now + (long) idle.TotalMilliseconds);
                    while (Now < waitUntil) {
                        long nextDue = long.MaxValue;
                        foreach (var m in queue)
                            nextDue = Math.Min(nextDue, m.Due);
                        if (nextDue <= Now)
                            break;
                        Monitor.Wait(gate, (int) Math.Max(1, Math.Min(waitUntil, nextDue) - Now));
                    }
                    var due = false;
                    foreach (var m in queue)
                        due |= m.Due <= Now;
                    if (!due)
                        return;
                }
                if (Now >= end)
                    return;
            }
        }

        public void Quit()
        {
            lock (gate)
                queue.Clear();
        }

        public void QuitSafely() => Quit();
    }

    /// <summary>Continuations of awaits made on a looper's thread go back to that looper's queue.</summary>
    public sealed class LooperSynchronizationContext : SynchronizationContext
    {
        static readonly Dictionary<Looper, LooperSynchronizationContext> contexts = new Dictionary<Looper, LooperSynchronizationContext>();
        readonly Looper looper;

        LooperSynchronizationContext(Looper looper)
        {
            this.looper = looper;
        }

        public static LooperSynchronizationContext For(Looper looper)
        {
            lock (contexts) {
                if (!contexts.TryGetValue(looper, out var context))
                    contexts[looper] = context = new LooperSynchronizationContext(looper);
                return context;
            }
        }

        public override void Post(SendOrPostCallback d, object state) => looper.Post(() => d(state), 0, null);

        public override void Send(SendOrPostCallback d, object state)
        {
            if (looper.IsCurrentThread) {
                d(state);
                return;
            }
            using (var done = new ManualResetEventSlim()) {
                looper.Post(() => { try { d(state); } finally { done.Set(); } }, 0, null);
                done.Wait();
            }
        }

        public override SynchronizationContext CreateCopy() => this;
    }
}
