// Stand-in for AndroidX Fragment's androidx.fragment.app.FragmentManager: holds the fragments of an
// activity (or of a parent fragment), runs the committed transactions on the main looper, keeps the
// back stack, and moves each fragment through its lifecycle up to its host's state.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;
using Android.Views;
using State = AndroidX.Fragment.App.Fragment.FragmentState;

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
    public class FragmentManager : Java.Lang.Object
    {
        readonly FragmentActivity activity;
        readonly List<Fragment> added = new List<Fragment>();
        readonly List<Fragment> detached = new List<Fragment>();
        readonly List<FragmentTransaction> pending = new List<FragmentTransaction>();
        readonly List<FragmentTransaction> backStack = new List<FragmentTransaction>();
        State state;
        bool executing;
        bool scheduled;

        internal FragmentManager(FragmentActivity activity)
        {
            this.activity = activity;
        }

        internal FragmentManager(Fragment parent)
        {
            ParentFragment = parent;
            // The children follow their parent from the state it is in now.
            state = parent.State;
        }

        internal Fragment ParentFragment { get; }

        internal FragmentActivity HostActivity => activity ?? ParentFragment?.Activity;

        public IList<Fragment> Fragments => added.ToList();

        public int BackStackEntryCount => backStack.Count;

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        public Fragment FindFragmentByTag(string tag)
            => tag == null ? null : added.LastOrDefault(f => f.Tag == tag) ?? detached.LastOrDefault(f => f.Tag == tag)
                ?? backStack.SelectMany(t => t.Removed).LastOrDefault(f => f.Tag == tag);

        public Fragment FindFragmentById(int id) => added.LastOrDefault(f => f.ContainerId == id) ?? detached.LastOrDefault(f => f.ContainerId == id);

        public bool ExecutePendingTransactions()
        {
            if (executing)
                return false;
            var ran = false;
            executing = true;
            try {
                while (pending.Count > 0) {
                    var next = pending[0];
                    pending.RemoveAt(0);
                    Execute(next);
                    ran = true;
                }
            } finally {
                executing = false;
            }
            return ran;
        }

        public void PopBackStack()
        {
            Schedule();
            popRequests++;
        }

        int popRequests;

        public bool PopBackStackImmediate()
        {
            ExecutePendingTransactions();
            return PopOne();
        }

        bool PopOne()
        {
            if (backStack.Count == 0)
                return false;
            var last = backStack[backStack.Count - 1];
            backStack.RemoveAt(backStack.Count - 1);
            last.Reverse();
            return true;
        }

        internal int Enqueue(FragmentTransaction transaction, bool now)
        {
            if (now) {
                Execute(transaction);
            } else {
                pending.Add(transaction);
                Schedule();
            }
            return transaction.AddedToBackStack ? backStack.Count : -1;
        }

        void Schedule()
        {
            if (scheduled)
                return;
            scheduled = true;
            new Handler(Looper.MainLooper).Post(() => {
                scheduled = false;
                ExecutePendingTransactions();
                while (popRequests > 0) {
                    popRequests--;
                    PopOne();
                }
            });
        }

        void Execute(FragmentTransaction transaction)
        {
            transaction.Run();
            if (transaction.AddedToBackStack)
                backStack.Add(transaction);
        }

        // ---- operations (run by the transactions) ----

        internal void AddFragment(Fragment fragment, int containerId, string tag)
        {
            if (added.Contains(fragment))
                throw new Java.Lang.IllegalStateException("Fragment already added: " + fragment);
            if (fragment.Manager != null && fragment.Manager != this)
                throw new Java.Lang.IllegalStateException("Fragment " + fragment + " is already attached to a FragmentManager.");
            fragment.Manager = this;
            if (containerId != 0)
                fragment.ContainerId = containerId;
            if (tag != null)
                fragment.Tag = tag;
            fragment.IsRemoving = false;
            fragment.IsDetached = false;
            detached.Remove(fragment);
            added.Add(fragment);
            MoveToState(fragment, state);
        }

        internal void RemoveFragment(Fragment fragment)
        {
            if (!added.Remove(fragment) && !detached.Remove(fragment))
                return;
            fragment.IsRemoving = true;
            MoveToState(fragment, State.Initialized);
            fragment.Manager = null;
        }

        internal List<Fragment> InContainer(int containerId) => added.Where(f => f.ContainerId == containerId).ToList();

        internal void SetHidden(Fragment fragment, bool hidden)
        {
            if (fragment.IsHidden == hidden)
                return;
            fragment.IsHidden = hidden;
            if (fragment.View != null)
                fragment.View.Visibility = hidden ? ViewStates.Gone : ViewStates.Visible;
            fragment.OnHiddenChanged(hidden);
        }

        internal void DetachFragment(Fragment fragment)
        {
            if (fragment.IsDetached || !added.Remove(fragment))
                return;
            fragment.IsDetached = true;
            detached.Add(fragment);
            MoveToState(fragment, State.Created);
        }

        internal void AttachFragment(Fragment fragment)
        {
            if (!fragment.IsDetached)
                return;
            fragment.IsDetached = false;
            detached.Remove(fragment);
            added.Add(fragment);
            MoveToState(fragment, state);
        }

        // ---- lifecycle ----

        /// <summary>The host reached a new state: the fragments follow it.</summary>
        internal void DispatchState(State newState)
        {
            state = newState;
            ExecutePendingTransactions();
            foreach (var f in added.ToArray())
                MoveToState(f, newState);
            foreach (var f in detached.ToArray())
                MoveToState(f, newState < State.Created ? newState : State.Created);
        }

        ViewGroup Container(Fragment fragment)
        {
            if (fragment.ContainerId == 0)
                return null;
            var view = activity != null ? activity.FindViewById(fragment.ContainerId) : ParentFragment?.View?.FindViewById(fragment.ContainerId);
            return view as ViewGroup
                ?? throw new Java.Lang.IllegalArgumentException("No view found for id 0x" + fragment.ContainerId.ToString("x") + " for fragment " + fragment);
        }

        void MoveToState(Fragment f, State target)
        {
            while (f.State < target) {
                switch (f.State) {
                case State.Initialized:
                    f.OnAttach(HostActivity);
                    f.State = State.Created;
                    f.OnCreate(null);
                    break;
                case State.Created:
                    f.State = State.ViewCreated;
                    f.CreateView(Container(f));
                    break;
                case State.ViewCreated:
                    f.State = State.Started;
                    f.OnStart();
                    break;
                case State.Started:
                    f.State = State.Resumed;
                    f.OnResume();
                    break;
                }
                f.DispatchChildren(f.State);
            }
            while (f.State > target) {
                switch (f.State) {
                case State.Resumed:
                    f.DispatchChildren(State.Started);
                    f.OnPause();
                    f.State = State.Started;
                    break;
                case State.Started:
                    f.DispatchChildren(State.ViewCreated);
                    f.OnStop();
                    f.State = State.ViewCreated;
                    break;
                case State.ViewCreated:
                    f.DestroyView();
                    f.State = State.Created;
                    break;
                case State.Created:
                    f.Destroy();
                    f.State = State.Initialized;
                    break;
                }
            }
        }
    }
}
