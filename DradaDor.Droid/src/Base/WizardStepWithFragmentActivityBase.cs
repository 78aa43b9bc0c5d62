/*
 * Shows one fragment at a time inside a wizard step's content frame, switching between fragments
 * by tag. SetupControls loads the subclass's FragmentTag once the frame is found, and LoadFragment
 * detaches the fragment shown before and attaches the requested one, creating it through
 * GetFragment the first time.
 */
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using DradaDor.Core.Modules.Base;
using System;

namespace DradaDor.Droid.Base
{
    public abstract class WizardStepWithFragmentActivityBase<T> : WizardStepActivityBase<T>
    where T : WizardStepViewModelBase
    {
        private string _currentFragmentTag;
        private ContentFrameLayout _containerFrame;

        protected abstract int ContentFrameId { get; }
        protected abstract string FragmentTag { get; }

        public WizardStepWithFragmentActivityBase() { }
        public WizardStepWithFragmentActivityBase(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Returns null unless overridden, in which case LoadFragment adds nothing and leaves the
        /// current tag unchanged.
        /// </summary>
        protected virtual FragmentBase GetFragment => null;

        protected override void FindControls()
        {
            base.FindControls();

            _containerFrame = FindViewById<ContentFrameLayout>(ContentFrameId);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_containerFrame != null)
                LoadFragment(FragmentTag);
        }

        protected void LoadFragment(string tag)
        {
            var fragment = SupportFragmentManager.FindFragmentByTag(tag);

            // If the method returns early below, the transaction is disposed uncommitted, so the
            // detach of the current fragment does not take effect either.
            using (var transaction = SupportFragmentManager.BeginTransaction())
            {
                if (!string.IsNullOrEmpty(_currentFragmentTag))
                {
                    var currentStateFragment = SupportFragmentManager.FindFragmentByTag(_currentFragmentTag);
                    if (currentStateFragment != null)
                        transaction.Detach(currentStateFragment);
                }

                // Example: loading A then B detaches A and adds B; loading A again finds A by tag,
                // attaches it and detaches B.
                if (fragment == null)
                {
                    fragment = GetFragment;

                    if (fragment == null)
                        return;

                    transaction.Add(ContentFrameId, fragment, tag);
                }
                else
                {
                    transaction.Attach(fragment);
                }

                transaction.CommitAllowingStateLoss();
            }

            _currentFragmentTag = tag;
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            if (_currentFragmentTag != null)
                _currentFragmentTag = null;
        }
    }
}
