/*
 * Binds a categories component view model to a horizontal RecyclerView. FindControls locates the
 * list, and SetupControls then attaches a CategoriesAdapter, a horizontal LinearLayoutManager and
 * an OffsetDecorator, so FindControls must run first. UpdateBindings pushes visibility and cells
 * together, while OnComponentViewModelPropertyChanged refreshes only the part whose property
 * changed. Cleanup disposes the adapter and layout manager and drops all three references, after
 * which the null checks turn later refreshes into no-ops.
 */
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Core.Modules.Discover.Categories;
using DradaDor.Droid.Base.ComponentFragments;
using DradaDor.Droid.Controls;

namespace DradaDor.Droid.Core.Discover.Categories
{
    public class CategoriesComponentFragment : ComponentFragmentBase<CategoriesComponentViewModel>
    {
        private RecyclerView _categoriesRecyclerView;
        private CategoriesAdapter _categoriesAdapter;
        private LinearLayoutManager _categoriesLayoutManager;

        public override void FindControls(View view)
        {
            base.FindControls(view);

            _categoriesRecyclerView = view.FindViewById<RecyclerView>(Resource.Id.layout_discover_categoriesRecyclerView);
        }

        public override void SetupControls(View view)
        {
            base.SetupControls(view);

            _categoriesAdapter = new CategoriesAdapter();
            _categoriesRecyclerView.SetAdapter(_categoriesAdapter);

            _categoriesLayoutManager = new LinearLayoutManager(view.Context, LinearLayoutManager.Horizontal, false);
            _categoriesRecyclerView.SetLayoutManager(_categoriesLayoutManager);

            // Cell spacing comes from two dimension resources, resolved through the view's
            // context.
            var offsetDecorator = new OffsetDecorator(view.Context, Resource.Dimension.discover_cell_horizontal_spacing,
                Resource.Dimension.discover_cell_horizontal_spacing_offset);
            _categoriesRecyclerView.AddItemDecoration(offsetDecorator);
        }

        protected override void OnComponentViewModelPropertyChanged(string propertyName)
        {
            base.OnComponentViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                // Property names other than these two get no handling here beyond what the base
                // class does.
                case nameof(ComponentViewModel.IsVisible):
                    SetCategoriesVisibility();
                    break;
                case nameof(ComponentViewModel.CellViewModels):
                    SetCategoriesCollectionViewContent();
                    break;
            }
        }

        public override void UpdateBindings()
        {
            base.UpdateBindings();

            SetCategoriesVisibility();
            SetCategoriesCollectionViewContent();
        }

        private void SetCategoriesVisibility()
        {
            // The field is null before FindControls and after Cleanup, so a visibility change in
            // those windows is ignored.
            if (_categoriesRecyclerView != null)
            {
                _categoriesRecyclerView.Visibility = ComponentViewModel.IsVisible ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        private void SetCategoriesCollectionViewContent()
        {
            // The null-conditional is needed because the adapter exists only between SetupControls
            // and Cleanup.
            _categoriesAdapter?.SetData(ComponentViewModel.CellViewModels);
        }

        public override void Cleanup()
        {
            base.Cleanup();
            if (_categoriesAdapter != null)
            {
                _categoriesAdapter.Dispose();
                _categoriesAdapter = null;
			}

            if (_categoriesLayoutManager != null) 
            {
                _categoriesLayoutManager.Dispose();
                _categoriesLayoutManager = null;
			}

            // The RecyclerView reference is only dropped, not disposed like the adapter and layout
            // manager.
            _categoriesRecyclerView = null;
        }
    }
}
