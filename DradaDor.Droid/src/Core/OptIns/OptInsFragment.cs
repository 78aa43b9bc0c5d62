/*
 * Fragment that lists opt-ins from OptInViewModel in a vertical RecyclerView. SetupControls
 * creates the layout manager and the OptInsListAdapter, and the view model's CellViewModels list
 * is handed to that adapter both when bindings are updated and whenever that property changes.
 * SetupControls must have run for the list to appear, since the adapter is only created there.
 * Cleanup disposes the RecyclerView and the adapter and drops both references.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.SwipeRefreshLayout.Widget;
using DradaDor.Base.Commands;
using DradaDor.Core.Modules.Payment;
using DradaDor.Droid.Base;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using AndroidX.RecyclerView.Widget;
using DradaDor.Core.Modules.OptIn;

namespace DradaDor.Droid.Core.OptIns
{
    public class OptInsFragment : ListFragmentBase<OptInViewModel>
    {
        private RecyclerView _optInsRecyclerView;
        private OptInsListAdapter _optInsListAdapter;

        /// <summary>Layout resource to inflate.</summary>
        protected override int LayoutId => Resource.Layout.fragment_optins_list;

        public OptInsFragment()
        {
        }

        /// <summary>
        /// JNI constructor used by the Android runtime when it recreates the managed peer of an
        /// existing Java object.
        /// </summary>
        protected OptInsFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _optInsRecyclerView = view.FindViewById<RecyclerView>(Resource.Id.optInsRecyclerView);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);

            if (_optInsRecyclerView != null)
            {
                // A LinearLayoutManager with no other arguments lays items out in a vertical list.
                var layoutManager = new LinearLayoutManager(Context);
                _optInsRecyclerView.SetLayoutManager(layoutManager);

                _optInsListAdapter = new OptInsListAdapter();
                _optInsRecyclerView.SetAdapter(_optInsListAdapter);
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            // Pushes the current list when bindings are refreshed, so items already in the view
            // model appear without a property change.
            SetOptIns();
        }       

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Only changes to CellViewModels refresh the list; other view model properties are
            // left to the base class.
            if (propertyName == nameof(ViewModel.CellViewModels))
            {
                SetOptIns();
            }
        }

        private void SetOptIns()
        {
            // A null view model or list is skipped, keeping whatever the adapter showed before.
            if (ViewModel?.CellViewModels == null)
            {
                return;
            }

            // If SetupControls found no RecyclerView, the adapter is null and the list is quietly
            // not set.
            _optInsListAdapter?.SetOptIns(ViewModel.CellViewModels);
        }

        public override void Cleanup()
        {
            base.Cleanup();

            _optInsRecyclerView?.Dispose();
            _optInsRecyclerView = null;

            _optInsListAdapter?.Dispose();
            _optInsListAdapter = null;
        }
    }
}
