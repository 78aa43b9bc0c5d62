/*
 * Binds an affiliate preview view model to a slider panel showing the affiliate's name, optional
 * category and distance, a vertical list of detail cells and a close button. Every control is
 * looked up inside the slider rather than the root view. If the slider is missing, the other
 * lookups are skipped and each update quietly does nothing. UpdateBindings refreshes every part at
 * once, while a property-change notification refreshes only the matching part. The close button
 * starts the view model's async close command without awaiting it and passes along the view
 * model's error handler.
 */
using System;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Discover.AffiliatePreview;
using DradaDor.Droid.Base.ComponentFragments;
using DradaDor.Droid.Controls;

namespace DradaDor.Droid.Core.Discover.Preview;

public class AffiliatePreviewComponentFragment : ComponentFragmentBase<AffiliatePreviewComponentViewModel>
{
    private AffiliatePreviewSlider? _affiliatePreviewSlider;
    private ImageButton? _closeButton;
    private TextView? _affiliateName;
    private TextView? _affiliateCategory;
    private TextView? _affiliateDistance;

    private RecyclerView? _detailBlocksRecyclerView;
    private AffiliatePreviewAdapter? _affiliatePreviewAdapter;
    private LinearLayoutManager? _layoutManager;
    
    public override void FindControls(View view)
    {
        base.FindControls(view);
        
        _affiliatePreviewSlider = view.FindViewById<AffiliatePreviewSlider>(Resource.Id.affiliatePreviewsSlider);
        
        // Returning here leaves every other control null, and each update method checks for null
        // and skips its work.
        if (_affiliatePreviewSlider is null)
            return;
        
        _detailBlocksRecyclerView = _affiliatePreviewSlider.FindViewById<RecyclerView>(Resource.Id.detailBlocksRecyclerView);
        _closeButton = _affiliatePreviewSlider.FindViewById<ImageButton>(Resource.Id.closeButton);
        _affiliateName =  _affiliatePreviewSlider.FindViewById<TextView>(Resource.Id.affiliateName);
        _affiliateCategory = _affiliatePreviewSlider.FindViewById<TextView>(Resource.Id.affiliateCategory);
        _affiliateDistance = _affiliatePreviewSlider.FindViewById<TextView>(Resource.Id.affiliateDistance);
    }
    
    public override void SetupControls(View view)
    {
        base.SetupControls(view);
        
        _affiliatePreviewAdapter = new AffiliatePreviewAdapter();
        // If the slider was not found, its context is null and the recycler view is null too, so
        // this manager is never attached.
        _layoutManager = new LinearLayoutManager(_affiliatePreviewSlider?.Context);
        
        _detailBlocksRecyclerView?.SetLayoutManager(_layoutManager);
        _detailBlocksRecyclerView?.SetAdapter(_affiliatePreviewAdapter);
    }
    
    /// <summary>
    /// Compares the changed name with names declared on the events type, so each notification
    /// redraws just one part; names not listed are ignored.
    /// </summary>
    protected override void OnComponentViewModelPropertyChanged(string propertyName)
    {
        base.OnComponentViewModelPropertyChanged(propertyName);

        switch (propertyName)
        {
            case nameof(AffiliatePreviewComponentViewModelEvents.NameLabel):
                UpdateNameLabel();
                break;
            case nameof(AffiliatePreviewComponentViewModelEvents.CategoryLabel):
                UpdateCategoryLabel();
                break;
            case nameof(AffiliatePreviewComponentViewModelEvents.DistanceLabel):
                UpdateDistanceLabel();
                break;
            case nameof(AffiliatePreviewComponentViewModelEvents.CellViewModels):
                UpdateCells();
                break;
        }
    }

    /// <summary>
    /// Full refresh from the current view model, used when all values must be applied together
    /// rather than one notification at a time.
    /// </summary>
    public override void UpdateBindings()
    {
        base.UpdateBindings();

        UpdateNameLabel();
        UpdateCategoryLabel();
        UpdateDistanceLabel();
        UpdateCells();
    }

    private void UpdateNameLabel()
    {
        if (_affiliateName is not null)
            _affiliateName.Text = ComponentViewModel!.NameLabel;
    }

    /// <summary>
    /// A null category hides the view with Gone so it takes no layout space. Any non-null label,
    /// even an empty one, shows it.
    /// </summary>
    private void UpdateCategoryLabel()
    {
        if (_affiliateCategory is null)
            return;
        
        if (ComponentViewModel?.CategoryLabel is not null)
        {
            _affiliateCategory.Visibility = ViewStates.Visible;
            _affiliateCategory.Text = ComponentViewModel.CategoryLabel;
        }
        else
            _affiliateCategory.Visibility = ViewStates.Gone;
    }
    
    /// <summary>
    /// Follows the same show-or-hide rule as the category: a null distance label gives Gone, a
    /// non-null one gives Visible plus the text.
    /// </summary>
    private void UpdateDistanceLabel()
    {
        if (_affiliateDistance is null)
            return;
        
        if (ComponentViewModel?.DistanceLabel is not null)
        {
            _affiliateDistance.Visibility = ViewStates.Visible;
            _affiliateDistance.Text = ComponentViewModel.DistanceLabel;
        }
        else
            _affiliateDistance.Visibility = ViewStates.Gone;
    }

    /// <summary>
    /// Scrolls back to the first item before swapping data, so a new affiliate's cells start at the
    /// top. It then asks for a full data-set refresh rather than per-item notifications.
    /// </summary>
    private void UpdateCells()
    {
        if (ComponentViewModel is null)
            return;

        _detailBlocksRecyclerView?.ScrollToPosition(0);
        _affiliatePreviewAdapter?.SetData(ComponentViewModel.CellViewModels);
        _affiliatePreviewAdapter?.NotifyDataSetChanged();
    }
    
    public override void SubscribeToViewEvents()
    {
        base.SubscribeToViewEvents();
        
        if (_closeButton is not null)
            _closeButton.Click += OnCloseButtonClick;
    }

    public override void UnsubscribeFromViewEvents()
    {
        base.UnsubscribeFromViewEvents();
        
        if (_closeButton is not null)
            _closeButton.Click -= OnCloseButtonClick;
    }

    /// <summary>
    /// A null command, or a null task from ExecuteAsync, leaves nothing to run. Otherwise the task
    /// runs without being awaited, and the view model's error handler and this method's name go to
    /// FireAndForgetSafeAsync.
    /// </summary>
    private void OnCloseButtonClick(object? sender, EventArgs e)
    {
        var asyncCommand = ComponentViewModel?.CloseAsyncCommand;
        if (asyncCommand is null)
            return;
        
        var task = asyncCommand.ExecuteAsync();
        if (task is null)
            return;
            
        task.FireAndForgetSafeAsync(errorHandler: ComponentViewModel?.ErrorHandler, methodName: nameof(OnCloseButtonClick));
    }

    /// <summary>
    /// The adapter and layout manager were created by this class in SetupControls, so they are
    /// disposed here; the looked-up views only have their references cleared.
    /// </summary>
    public override void Cleanup()
    {
        base.Cleanup();
        _affiliatePreviewSlider = null;
        _closeButton = null;
        _detailBlocksRecyclerView = null;
        _affiliateName = null;
        _affiliateDistance = null;
        _affiliateCategory = null;
        _affiliatePreviewAdapter?.Dispose();
        _affiliatePreviewAdapter = null;
        _layoutManager?.Dispose();
        _layoutManager = null;
    }
}
