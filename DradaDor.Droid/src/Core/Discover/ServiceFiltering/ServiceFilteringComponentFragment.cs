/*
 * Binds the service filtering view model to a horizontal list of filter cells and a scooter
 * button. ShowFilters drives both the visibility of the list and its background and the button's
 * selected look, and IsScooterButtonPressed mirrors that look for other code to read. A change to
 * the cells pushes the view model's list into the adapter. A button click starts the view model's
 * async command without awaiting it. Cleanup disposes the adapter, the layout manager and every
 * view wrapper this fragment holds.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Discover.ServiceFiltering;
using DradaDor.Droid.Base.ComponentFragments;
using DradaDor.Droid.Controls;

namespace DradaDor.Droid.Core.Discover.ServiceFiltering;

public class ServiceFilteringComponentFragment : ComponentFragmentBase<ServiceFilteringComponentViewModel>
{
    private RecyclerView? _serviceFilteringRecyclerView;
    private ServiceFilteringAdapter? _serviceFilteringAdapter;
    private LinearLayoutManager? _serviceFilteringLayoutManager;
    private AppCompatImageButton? _scooterButton;
    private ImageView? _scooterButtonBackground;
    
    /// <summary>
    /// Written only by UpdateShowFilters: true while filters are shown, false in both other states.
    /// </summary>
    public bool IsScooterButtonPressed { get; set; }
    
    public override void FindControls(View view)
    {
        base.FindControls(view);
        
        _serviceFilteringRecyclerView = view.FindViewById<RecyclerView>(Resource.Id.serviceFilteringRecyclerView);
        _scooterButton = view.FindViewById<AppCompatImageButton>(Resource.Id.scooterButton);
        _scooterButtonBackground = view.FindViewById<ImageView>(Resource.Id.scooterButtonBackground);
    }

    public override void SetupControls(View view)
    {
        base.SetupControls(view);
        
        _serviceFilteringAdapter = new ServiceFilteringAdapter();
        _serviceFilteringRecyclerView.SetAdapter(_serviceFilteringAdapter);
        
        // Horizontal and not reversed, so the filter cells scroll sideways in normal item order.
        _serviceFilteringLayoutManager = new LinearLayoutManager(view.Context, LinearLayoutManager.Horizontal, false);
        _serviceFilteringRecyclerView.SetLayoutManager(_serviceFilteringLayoutManager);

        var decorator = new OffsetDecorator(view.Context!, Resource.Dimension.space_xs, Resource.Dimension.space_xxl);
        _serviceFilteringRecyclerView.AddItemDecoration(decorator);
    }

    public override void SubscribeToViewEvents()
    {
        base.SubscribeToViewEvents();
        if (_scooterButton != null)
            _scooterButton.Click += ScooterButtonOnClick;
    }
    
    public override void UnsubscribeFromViewEvents()
    {
        base.UnsubscribeFromViewEvents();
        if (_scooterButton != null)
            _scooterButton.Click -= ScooterButtonOnClick;
    }
    
    /// <summary>
    /// The click returns at once. A null command, for example before a view model is set, makes the
    /// click do nothing.
    /// </summary>
    private void ScooterButtonOnClick(object? sender, EventArgs e)
    {
        var asyncCommand = ComponentViewModel?.ScooterButtonAsyncCommand;
        if (asyncCommand is null)
            return;
        
        asyncCommand.ExecuteAsync().FireAndForgetSafeAsync(methodName: nameof(ScooterButtonOnClick));
    }
    
    protected override void OnComponentViewModelPropertyChanged(string propertyName)
    {
        base.OnComponentViewModelPropertyChanged(propertyName);
        
        if (ComponentViewModel is null)
            return;

        switch (propertyName)
        {
            // Gone takes the button out of the layout rather than leaving an empty gap.
            case nameof(ServiceFilteringComponentViewModelEvents.ShouldDisplayScooterButton):
            {
                if (_scooterButton is not null)
                    _scooterButton.Visibility = ComponentViewModel.ShouldDisplayScooterButton 
                        ? ViewStates.Visible
                        : ViewStates.Gone;
                break;
            }
            // Visibility and the button's look both follow ShowFilters, so both are refreshed
            // together.
            case nameof(ServiceFilteringComponentViewModelEvents.ShowFilters):
            {
                SetServiceFilteringVisibility();
                UpdateShowFilters();
                break;
            }
            // The button's look is refreshed here as well, because cell changes arrive without a
            // ShowFilters notification.
            case nameof(ServiceFilteringComponentViewModelEvents.CellViewModels):
            {
                SetServiceFilteringCollectionViewContent();
                UpdateShowFilters();
                break;
            }
        }
    }

    public override void EnableControls()
    {
        base.EnableControls();
        
        if (_scooterButton != null)
            _scooterButton.Enabled = true;
    }

    public override void DisableControls()
    {
        base.DisableControls();
        
        if (_scooterButton != null)
            _scooterButton.Enabled = false;
    }
    
    /// <summary>
    /// Applies the button look, the list and background visibility, and the cell data from the
    /// current view model in one pass.
    /// </summary>
    public override void UpdateBindings()
    {
        base.UpdateBindings();
        UpdateShowFilters();
        SetServiceFilteringVisibility();
        SetServiceFilteringCollectionViewContent();
    }

    private void SetServiceFilteringVisibility()
    {
        if (ComponentViewModel is null)
            return;
        
        if (_serviceFilteringRecyclerView is not null)
            _serviceFilteringRecyclerView.Visibility = ComponentViewModel.ShowFilters 
                ? ViewStates.Visible 
                : ViewStates.Gone;
        
        if  (_scooterButtonBackground is not null)
            _scooterButtonBackground.Visibility = ComponentViewModel.ShowFilters 
                ? ViewStates.Visible 
                : ViewStates.Gone;
    }

    /// <summary>
    /// Picks one of three looks, and ShowFilters wins when both flags are true. For example,
    /// ShowFilters false with ServiceSelected true gives categories_normal with ic_scooter and
    /// IsScooterButtonPressed false. Both false gives ic_scooter_normal instead.
    /// </summary>
    private void UpdateShowFilters()
    {
        if (_scooterButton is null || ComponentViewModel is null)
            return;
        
        if (ComponentViewModel.ShowFilters)
        {
            _scooterButton.SetBackgroundResource(Resource.Drawable.categories_selected);
            _scooterButton.SetImageResource(Resource.Drawable.ic_scooter_active);
            IsScooterButtonPressed = true;
        }
        else if (ComponentViewModel.ServiceSelected)
        {
            _scooterButton.SetBackgroundResource(Resource.Drawable.categories_normal);
            _scooterButton.SetImageResource(Resource.Drawable.ic_scooter);
            IsScooterButtonPressed = false;
        }
        else
        {
            _scooterButton.SetBackgroundResource(Resource.Drawable.categories_normal);
            _scooterButton.SetImageResource(Resource.Drawable.ic_scooter_normal);
            IsScooterButtonPressed = false;
        }
    }

    /// <summary>
    /// Hands the view model's current cell list to the adapter; does nothing without a view model.
    /// </summary>
    private void SetServiceFilteringCollectionViewContent()
    {
        if (ComponentViewModel is null)
            return;

        _serviceFilteringAdapter?.SetData(ComponentViewModel.CellViewModels);
    }
    
    /// <summary>
    /// Runs after the base cleanup, disposing each Java wrapper and nulling its field, so a second
    /// call finds nulls and skips them.
    /// </summary>
    public override void Cleanup()
    {
        base.Cleanup();
        
        if (_serviceFilteringAdapter is not null)
        {
            _serviceFilteringAdapter.Dispose();
            _serviceFilteringAdapter = null;
        }
        
        if (_serviceFilteringLayoutManager is not null)
        {
            _serviceFilteringLayoutManager.Dispose();
            _serviceFilteringLayoutManager = null;
        }
        
        if (_serviceFilteringRecyclerView is not null)
        {
            _serviceFilteringRecyclerView.Dispose();
            _serviceFilteringRecyclerView = null;
        }
        
        if (_scooterButton is not null)
        {
            _scooterButton.Dispose();
            _scooterButton = null;
        }
        
        if (_scooterButtonBackground is not null)
        {
            _scooterButtonBackground.Dispose();
            _scooterButtonBackground = null;
        }
    }
}
