/*
 * Shows the view model's cell list in a RecyclerView through a MorePageAdapter and keeps the two
 * in step. SetupControls relies on FindControls having already found the list view, and it builds
 * the adapter only if that view exists. UpdateBindings and property-change notices then push the
 * current cells into the adapter. While the view model is busy, the main activity's tab bar is
 * disabled.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using DradaDor.Core.Modules.MorePage;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.MainPage;

namespace DradaDor.Droid.Core.MorePage
{
    public class MorePageCoreFragment 
        : FragmentBase<MorePageViewModel> 
    {
        protected override int LayoutId => Resource.Layout.fragment_more_page_list;
        protected override int? LoaderAnimationId => Resource.Id.contentLoaderAnimation;

        private RecyclerView _linkListView;
        private MorePageAdapter _morePageAdapter;
        private LinearLayoutManager _layoutManager;
        
        public MorePageCoreFragment()
        {
            
        }
        
        protected MorePageCoreFragment (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            : base (handle, transfer)
        {
            
        }
        
        protected override void FindControls(View view)
        {
            base.FindControls(view);
            
            _linkListView = view.FindViewById<RecyclerView>(Resource.Id.linkListView);
        }
        
        protected override void SetupControls(View view)
        {
            base.SetupControls(view);

            // Without the list view no adapter is created, and SetData's null-conditional call
            // then does nothing.
            if (_linkListView != null)
            {
                _morePageAdapter = new MorePageAdapter();
                _layoutManager = new LinearLayoutManager(Context);
                _linkListView.SetLayoutManager(_layoutManager);
                _linkListView.SetAdapter(_morePageAdapter);
            }
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);
            
            switch (propertyName)
            {
                case nameof(ViewModel.CellViewModels):
                    SetData();
                    break;
                // The tab bar is enabled only when not busy. If the host is not a MainActivity,
                // the cast yields null and nothing happens.
                case nameof(ViewModel.IsBusy):
                    (Activity as MainActivity)?.EnableTabBar(!ViewModel.IsBusy);
                    break;
            }
        }
        
        private void SetData()
        {
            _morePageAdapter?.SetData(ViewModel.CellViewModels);
        }
        
        protected override void UpdateBindings()
        {
            SetData();
        }

        /// <summary>
        /// Disposes the adapter and layout manager and drops both references, so any later SetData
        /// is skipped by its null-conditional call.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            if (_morePageAdapter != null)
            {
                _morePageAdapter.Dispose();
                _morePageAdapter = null;
            }
            if (_layoutManager != null)
            {
                _layoutManager.Dispose();
                _layoutManager = null;
            }
        }
    }
}
