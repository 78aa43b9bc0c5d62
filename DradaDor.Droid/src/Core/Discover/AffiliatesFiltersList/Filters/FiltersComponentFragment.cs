/*
 * Sets up the filter list inside the filters component: a vertical RecyclerView with the filter
 * adapter and the spacing decoration. Whenever bindings refresh or the component view model's
 * CellViewModels changes, the list is handed to both the adapter and the decoration, so the
 * decoration's index lookups line up with adapter positions. Cleanup disposes what SetupControls
 * created.
 */
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Droid.Base.ComponentFragments;
using DradaDor.Core.Modules.Discover.AffiliatesFiltersList.Filters;

namespace DradaDor.Droid.Core.Discover.AffiliatesFiltersList.Filters
{
    public class FiltersComponentFragment : ComponentFragmentBase<FiltersComponentViewModel>
    {
        private LinearLayoutManager _affiliatesFilterLinearLayoutManager;
        
        private AffiliatesFilterListAdapter _affiliatesFilterListAdapter;
        private RecyclerView _affiliatesListRecyclerView;
        private AffiliatesFilterListDividerItemDecoration _dividerItemDecoration;

        public override void FindControls(View view)
        {
            base.FindControls(view);
            
            _affiliatesListRecyclerView = view.FindViewById<RecyclerView>(Resource.Id.affiliates_filter_list);
        }

        public override void SetupControls(View view)
        {
            base.SetupControls(view);

            // The adapter and decoration are created even when the RecyclerView is missing, so
            // UpdateFilterList still has objects to hand data to.
            _affiliatesFilterListAdapter = new AffiliatesFilterListAdapter();
            _dividerItemDecoration = new AffiliatesFilterListDividerItemDecoration(view.Context);

            if (_affiliatesListRecyclerView is null) return;
            
            _affiliatesFilterLinearLayoutManager = new LinearLayoutManager(view.Context, LinearLayoutManager.Vertical, false);
            _affiliatesListRecyclerView.SetLayoutManager(_affiliatesFilterLinearLayoutManager);
            
            _affiliatesListRecyclerView.AddItemDecoration(_dividerItemDecoration);
            _affiliatesListRecyclerView.SetAdapter(_affiliatesFilterListAdapter);
        }

        public override void UpdateBindings()
        {
            base.UpdateBindings();

            UpdateFilterList();
        }
        
        protected override void OnComponentViewModelPropertyChanged(string propertyName)
        {
            base.OnComponentViewModelPropertyChanged(propertyName);

            if (propertyName == nameof(FiltersComponentViewModel.CellViewModels))
            {
                UpdateFilterList();
            }
        }

        private void UpdateFilterList()
        {
            // Both are given CellViewModels. The decoration looks up cells by adapter position, so
            // it must see the same items the adapter shows.
            _affiliatesFilterListAdapter?.SetData(ComponentViewModel.CellViewModels);
            _dividerItemDecoration?.SetData(ComponentViewModel.CellViewModels);
        }

        public override void Cleanup()
        {
            base.Cleanup();

            if (_affiliatesFilterListAdapter is not null)
            {
                _affiliatesFilterListAdapter.Dispose();
                _affiliatesFilterListAdapter = null;
            }

            if (_affiliatesFilterLinearLayoutManager is not null)
            {
                _affiliatesFilterLinearLayoutManager.Dispose();
                _affiliatesFilterLinearLayoutManager = null;
            }

            if (_dividerItemDecoration is not null)
            {
                // The decoration's own Cleanup drops its cell list and display metrics before the
                // object is disposed.
                _dividerItemDecoration.Cleanup();
                _dividerItemDecoration.Dispose();
                _dividerItemDecoration = null;
            }

            // The RecyclerView was looked up from the view rather than created here, so only the
            // reference is cleared.
            _affiliatesListRecyclerView = null;
        }
    }
}
