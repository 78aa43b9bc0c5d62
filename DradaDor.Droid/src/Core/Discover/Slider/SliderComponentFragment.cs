/*
 * Connects a slider view model to one of two slider views, chosen by the SlideType given to the
 * constructor. The view model is told the type and given a default frame height. Setup then hands
 * the slider the view model's drag start and end commands and its starting position. From then on,
 * screen height changes flow from the slider into the view model, content height changes are
 * re-raised as SlideHeightChanged, and SlidePosition changes flow from the view model into the
 * slider.
 */
using System;
using Android.Views;
using DradaDor.Base.Commands;
using DradaDor.Core.Modules.Discover.Slider;
using DradaDor.Droid.Base.ComponentFragments;
using DradaDor.Droid.Controls;

namespace DradaDor.Droid.Core.Discover.Slider;

public class SliderComponentFragment : ComponentFragmentBase<SliderComponentViewModel>
{
    /// <summary>
    /// Fixed per instance; it decides which slider view FindControls looks up and whether
    /// SetViewRefreshing does anything.
    /// </summary>
    private readonly SlideType _slideType;

    private SlideBase? _sliderView;
    /// <summary>
    /// Frame height given to the view model at initialization, replaced once the slider reports a
    /// screen height.
    /// </summary>
    private const float DefaultSliderHeight = 1000f;

    public event EventHandler? SlideHeightChanged;
    /// <summary>
    /// Null before the slider view is found, or after Cleanup.
    /// </summary>
    public int? MenuLayoutMeasuredHeight => _sliderView?.MenuLayoutMeasuredHeight;

    public SliderComponentFragment(SlideType slideType)
    {
        _slideType = slideType;
    }
    
    public override void FindControls(View view)
    {
        base.FindControls(view);
        
        // Any other slide type leaves _sliderView null, so setup, events, enabling and position
        // updates all skip.
        if (_slideType == SlideType.SlideAffiliatePreview)
            _sliderView = view.FindViewById<AffiliatePreviewSlider>(Resource.Id.affiliatePreviewsSlider);
        else if (_slideType == SlideType.SlideAffiliatesList)
            _sliderView = view.FindViewById<AffiliatesListSlider>(Resource.Id.affiliatesListSlider);
    }

    protected override void InitializeViewModel()
    {
        base.InitializeViewModel();

        ComponentViewModel?.InitializeViewModel(_slideType);
        if (ComponentViewModel is not null)
            ComponentViewModel.HeightFrame = DefaultSliderHeight;
    }
    
    public override void SetupControls(View view)
    {
        base.SetupControls(view);

        if (_sliderView is null)
            return;
        
        _sliderView.DraggingStartAsyncCommand = ComponentViewModel?.BeginSlideCommand;
        _sliderView.DraggingEndAsyncCommand   = ComponentViewModel?.EndSlideCommand;
        // Without a view model, the slider starts Hidden.
        _sliderView.InitializeWithStartPosition(ComponentViewModel?.SlidePosition ?? SlidePosition.Hidden);
    }

    public override void EnableControls()
    {
        base.EnableControls();
        
        if (_sliderView != null)
            _sliderView.Enabled = true;
    }

    public override void DisableControls()
    {
        base.DisableControls();
        
        if (_sliderView != null)
            _sliderView.Enabled = false;
    }

    public override void SubscribeToViewEvents()
    {
        base.SubscribeToViewEvents();
        
        if (_sliderView is null)
            return;
        
        _sliderView.HeightChanged += OnSlideHeightChanged;
        _sliderView.ScreenHeightChanged += OnSlideScreenHeightChanged;
    }

    /// <summary>
    /// Re-raises the slider's event from this fragment and keeps the slider as the sender.
    /// </summary>
    private void OnSlideHeightChanged(object? sender, EventArgs e)
    {
        SlideHeightChanged?.Invoke(sender, e);
    }

    public override void UnsubscribeFromViewEvents()
    {
        base.UnsubscribeFromViewEvents();
        
        if (_sliderView is null)
            return;
        
        _sliderView.HeightChanged -= OnSlideHeightChanged;
        _sliderView.ScreenHeightChanged -= OnSlideScreenHeightChanged;
    }

    /// <summary>
    /// Copies the slider's reported screen height into the view model, replacing the default set at
    /// initialization.
    /// </summary>
    private void OnSlideScreenHeightChanged(object? sender, float h)
    {
        if (ComponentViewModel is not null)
            ComponentViewModel.HeightFrame = h;
    }

    /// <summary>
    /// Only SlidePosition changes are handled; every other notification is ignored.
    /// </summary>
    protected override void OnComponentViewModelPropertyChanged(string propertyName)
    {
        if (ComponentViewModel is null)
            return;

        if (propertyName == nameof(SliderComponentViewModelEvents.SlidePosition))
            UpdateSlideView();
    }

    private void UpdateSlideView()
    {
        if (ComponentViewModel != null)
            _sliderView?.UpdatePosition(ComponentViewModel.SlidePosition);
    }
    
    /// <summary>
    /// Only the affiliates list slider supports refreshing; for the preview type this call does
    /// nothing.
    /// </summary>
    public void SetViewRefreshing(bool isRefreshing)
    {
        if (_slideType == SlideType.SlideAffiliatesList)
            (_sliderView as AffiliatesListSlider)?.SetViewRefreshing(isRefreshing);
    }
    
    public override void Cleanup()
    {
        base.Cleanup();
        
        _sliderView?.Dispose();
        _sliderView = null;
    }
}
