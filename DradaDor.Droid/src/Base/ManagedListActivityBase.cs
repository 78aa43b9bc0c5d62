using System;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.ViewModels;

namespace DradaDor.Droid.Base
{
    /// <summary>
    /// List screen whose list is laid out by the base: ListRecyclerView gets a vertical
    /// LinearLayoutManager when the controls are set up, so the subclass only gives the adapter.
    /// </summary>
    public abstract class ManagedListActivityBase<T> : ListActivityBase<T> where T : class, IListViewModelBase
    {
        private LinearLayoutManager _layoutManager;

        public ManagedListActivityBase()
        {
        }

        protected ManagedListActivityBase(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (ListRecyclerView == null)
                return;

            _layoutManager = new LinearLayoutManager(this, LinearLayoutManager.Vertical, false);
            ListRecyclerView.SetLayoutManager(_layoutManager);
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _layoutManager?.Dispose();
            _layoutManager = null;
        }
    }
}
