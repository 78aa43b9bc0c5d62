// Stand-in for AndroidX Fragment's androidx.fragment.app.FragmentTransaction: a list of operations
// on a FragmentManager's fragments, run when committed; a transaction put on the back stack is
// undone by PopBackStack.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/FragmentTransaction", DoNotGenerateAcw = true)]
    public class FragmentTransaction : Java.Lang.Object
    {
        enum Kind
        {
            Add,
            Replace,
            Remove,
            Show,
            Hide,
            Attach,
            Detach,
        }

        readonly FragmentManager manager;
        readonly List<(Kind kind, Fragment fragment, int containerId, string tag)> ops = new List<(Kind, Fragment, int, string)>();
        readonly List<(int index, Fragment fragment)> replaced = new List<(int, Fragment)>();
        readonly HashSet<int> kept = new HashSet<int>();
        bool committed;

        internal FragmentTransaction(FragmentManager manager)
        {
            this.manager = manager;
        }

        internal bool AddedToBackStack { get; private set; }

        /// <summary>The fragments this transaction took out (kept while it is on the back stack).</summary>
        internal IEnumerable<Fragment> Removed {
            get {
                foreach (var r in replaced)
                    yield return r.fragment;
                foreach (var op in ops)
                    if (op.kind == Kind.Remove)
                        yield return op.fragment;
            }
        }

        FragmentTransaction Op(Kind kind, Fragment fragment, int containerId = 0, string tag = null)
        {
            if (fragment == null)
                throw new Java.Lang.IllegalArgumentException("Fragment must not be null");
            ops.Add((kind, fragment, containerId, tag));
            return this;
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment) => Op(Kind.Add, fragment, containerViewId);

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) => Op(Kind.Add, fragment, containerViewId, tag);

        public FragmentTransaction Add(Fragment fragment, string tag) => Op(Kind.Add, fragment, 0, tag);

        public FragmentTransaction Replace(int containerViewId, Fragment fragment) => Op(Kind.Replace, fragment, containerViewId);

        public FragmentTransaction Replace(int viewId, Fragment fragment, string tag) => Op(Kind.Replace, fragment, viewId, tag);

        public FragmentTransaction Remove(Fragment fragment) => Op(Kind.Remove, fragment);

        public FragmentTransaction Show(Fragment fragment) => Op(Kind.Show, fragment);

        public FragmentTransaction Hide(Fragment fragment) => Op(Kind.Hide, fragment);

        public FragmentTransaction Attach(Fragment fragment) => Op(Kind.Attach, fragment);

        public FragmentTransaction Detach(Fragment fragment) => Op(Kind.Detach, fragment);

        /// <summary>Animations of the fragments coming in and going out: nothing is animated here.</summary>
        public FragmentTransaction SetCustomAnimations(int enter, int exit, int popEnter, int popExit) => this;

        public FragmentTransaction AddToBackStack(string name)
        {
            AddedToBackStack = true;
            return this;
        }

        public int Commit() => CommitInternal();

        public int CommitAllowingStateLoss() => CommitInternal();

        // As AndroidX: run now, the transaction not marked committed (no back stack).
        public void CommitNow() => manager.Enqueue(this, true);

        public void CommitNowAllowingStateLoss() => manager.Enqueue(this, true);

        int CommitInternal()
        {
            if (committed)
                throw new Java.Lang.IllegalStateException("commit already called");
            committed = true;
            return manager.Enqueue(this, false);
        }

        internal void Run()
        {
            for (var i = 0; i < ops.Count; i++) {
                var (kind, fragment, containerId, tag) = ops[i];
                switch (kind) {
                case Kind.Add:
                    manager.AddFragment(fragment, containerId, tag);
                    break;
                case Kind.Replace:
                    var alreadyAdded = false;
                    foreach (var old in manager.InContainer(containerId)) {
                        alreadyAdded |= old == fragment;
                        if (old == fragment)
                            continue;
                        replaced.Add((i, old));
                        manager.RemoveFragment(old);
                    }
                    // A fragment already in its container stays there (AndroidX drops the add).
                    if (!alreadyAdded)
                        manager.AddFragment(fragment, containerId, tag);
                    else
                        kept.Add(i);
                    break;
                case Kind.Remove:
                    manager.RemoveFragment(fragment);
                    break;
                case Kind.Show:
                    manager.SetHidden(fragment, false);
                    break;
                case Kind.Hide:
                    manager.SetHidden(fragment, true);
                    break;
                case Kind.Attach:
                    manager.AttachFragment(fragment);
                    break;
                case Kind.Detach:
                    manager.DetachFragment(fragment);
                    break;
                }
            }
        }

        /// <summary>Undoes the operations, last first (a back-stack pop).</summary>
        internal void Reverse()
        {
            for (var i = ops.Count - 1; i >= 0; i--) {
                var (kind, fragment, containerId, tag) = ops[i];
                switch (kind) {
                case Kind.Add:
                    manager.RemoveFragment(fragment);
                    break;
                case Kind.Replace:
                    if (!kept.Contains(i))
                        manager.RemoveFragment(fragment);
                    foreach (var r in replaced)
                        if (r.index == i)
                            manager.AddFragment(r.fragment, containerId, null);
                    break;
                case Kind.Remove:
                    manager.AddFragment(fragment, fragment.ContainerId, null);
                    break;
                case Kind.Show:
                    manager.SetHidden(fragment, true);
                    break;
                case Kind.Hide:
                    manager.SetHidden(fragment, false);
                    break;
                case Kind.Attach:
                    manager.DetachFragment(fragment);
                    break;
                case Kind.Detach:
                    manager.AttachFragment(fragment);
                    break;
                }
            }
        }
    }
}
