/*
 * Binds a service filter cell view model to a chip view. FindControls looks up four child views by
 * id, and SetupControls and UpdateBindings then run the same refresh: close mark visibility, text,
 * background, and the icon chosen from the model's Reference string through a ServiceType value. A
 * click on the chip layout only redraws the background from IsSelected. The update helpers skip
 * their work while the view model or a view is null, and Cleanup nulls every view field.
 */
using System;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.Discover.ServiceFiltering;
using DradaDor.Droid.Base.ViewHolders;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Core.Discover.ServiceFiltering;

/// <summary>
/// One filter chip: icon, name, close mark and a selected or unselected background.
/// </summary>
public class ServiceFilteringCellViewHolder : ViewHolderBase<ServiceFilteringCellViewModel>
{
    /// <summary>
    /// Resource ids that UpdateBackground picks between according to IsSelected.
    /// </summary>
    private int BackgroundDrawableSelectedItem => Resource.Drawable.filter_asset_selected;
    private int BackgroundDrawableUnselectedItem => Resource.Drawable.filter_asset_unselected;

    /// <summary>
    /// Set in FindControls and nulled in Cleanup; each one stays null if the layout has no view
    /// with its id.
    /// </summary>
    private TextView? _serviceFilteringNameTextView;
    private ImageView? _serviceFilteringIconImageView;
    private RelativeLayout? _serviceFilteringCellView;
    private ImageView? _serviceFilteringCloseImageView;
    
    public ServiceFilteringCellViewHolder(View itemView) : base(itemView) { }

    /// <summary>
    /// The update and subscribe methods read the fields set here and do nothing with a field that
    /// is still null.
    /// </summary>
    protected override void FindControls(View view)
    {
        base.FindControls(view);
        
        _serviceFilteringNameTextView = view.FindViewById<TextView>(Resource.Id.serviceFilterTextView);
        _serviceFilteringIconImageView = view.FindViewById<ImageView>(Resource.Id.filterIconImageView);
        _serviceFilteringCellView = view.FindViewById<RelativeLayout>(Resource.Id.serviceFilterCellView);
        _serviceFilteringCloseImageView = view.FindViewById<ImageView>(Resource.Id.filterCloseImageView);
    }

    protected override void SetupControls()
    {
        base.SetupControls();
        
        // For example, with Text null and Reference "pos", UpdateText returns early and the pos
        // icon is still set by the call below.
        UpdateCloseButton();
        UpdateText();
        UpdateBackground();
        
        // The icon is set here as well as in UpdateText, because UpdateText returns early when
        // Text is null.
        if (CellViewModel?.Reference is not null)
            UpdateIcon(CellViewModel.Reference);
    }

    /// <summary>
    /// Repeats the setup sequence so that a changed view model refreshes every part of the chip,
    /// not only the text.
    /// </summary>
    protected override void UpdateBindings()
    {
        base.UpdateBindings();
        
        UpdateCloseButton();
        UpdateText();
        UpdateBackground();

        if (CellViewModel?.Reference is not null)
            UpdateIcon(CellViewModel.Reference);
    }

    protected override void UpdateText()
    {
        // A null Text leaves whatever text the view already shows.
        if (_serviceFilteringNameTextView is null || CellViewModel?.Text is null)
            return;
        
        _serviceFilteringNameTextView.Text = CellViewModel.Text;
        // Runs after a non-null text; for an empty reference the icon image is cleared.
        UpdateIcon(CellViewModel?.Reference);
    }
    
    /// <summary>
    /// An empty or unknown reference clears the icon image, so later updates
    /// of this holder can set an icon again.
    /// </summary>
    private void UpdateIcon(string? service)
    {
        // A reference of only spaces also clears the icon, the same as null or an empty string.
        if (string.IsNullOrWhiteSpace(service))
        {
            _serviceFilteringIconImageView?.SetBackgroundResource(0);
            return;
        }

        // For example, "take_away" maps to TakeAway and sets ic_filter_takeaway, while All goes to
        // the default branch and clears the icon.
        switch (GetServiceTypeFromReference(service))
        {
            case ServiceType.Delivery:
                _serviceFilteringIconImageView?.SetBackgroundResource(Resource.Drawable.ic_filter_delivery);
                break;
            case ServiceType.TakeAway:
                _serviceFilteringIconImageView?.SetBackgroundResource(Resource.Drawable.ic_filter_takeaway);
                break;
            case ServiceType.BulkOrder:
                _serviceFilteringIconImageView?.SetBackgroundResource(Resource.Drawable.ic_filter_cattering);
                break;
            case ServiceType.FoodProgram:
                _serviceFilteringIconImageView?.SetBackgroundResource(Resource.Drawable.ic_filter_food);
                break;
            case ServiceType.OnlinePayment:
                _serviceFilteringIconImageView?.SetBackgroundResource(Resource.Drawable.ic_filter_onlineservices);
                break;
            case ServiceType.Pos:
                _serviceFilteringIconImageView?.SetBackgroundResource(Resource.Drawable.ic_filter_pos);
                break;
            case ServiceType.MobilePos:
                _serviceFilteringIconImageView?.SetBackgroundResource(Resource.Drawable.ic_filter_pos_mobile);
                break;
            default:
                _serviceFilteringIconImageView?.SetBackgroundResource(0);
                break;
        }
    }
    
    private void UpdateCloseButton()
    {
        // Gone, rather than Invisible, removes the close mark from layout so it takes no space in
        // the chip.
        if (CellViewModel is null || _serviceFilteringCloseImageView is null)
            return;
        
        _serviceFilteringCloseImageView.Visibility = CellViewModel.ShouldShowCloseButton 
                ? ViewStates.Visible 
                : ViewStates.Gone;
    }
    
    protected override void SubscribeToEvents()
    {
        base.SubscribeToEvents();

        // The handler is attached to the whole cell layout, so a tap anywhere on the chip runs it,
        // and UnsubscribeFromEvents detaches the same method.
        if (_serviceFilteringCellView != null)
            _serviceFilteringCellView.Click += ExecuteCommand;
    }

    protected override void UnsubscribeFromEvents()
    {
        base.UnsubscribeFromEvents();

        if (_serviceFilteringCellView != null)
            _serviceFilteringCellView.Click -= ExecuteCommand;
    }

    /// <summary>
    /// Only redraws the background from IsSelected; the selection itself is changed elsewhere.
    /// </summary>
    private void ExecuteCommand(object? sender, EventArgs e)
    {
        // Without a view model there is no IsSelected to draw from, so the click changes nothing.
        if (CellViewModel is null)
            return;

        UpdateBackground();
    }
    
    private void UpdateBackground()
    {
        if (CellViewModel is null || _serviceFilteringCellView is null)
            return;
        
        // For example, IsSelected true gives filter_asset_selected and false gives
        // filter_asset_unselected.
        _serviceFilteringCellView.SetBackgroundResource(CellViewModel.IsSelected 
            ? BackgroundDrawableSelectedItem 
            : BackgroundDrawableUnselectedItem );
    }

    /// <summary>
    /// Matching is exact and case-sensitive; any other string, such as "Delivery", maps to All and
    /// gets no icon.
    /// </summary>
    private static ServiceType GetServiceTypeFromReference(string? service)
    {
        // Null or whitespace gives All, the same result as an unknown string.
        if (string.IsNullOrWhiteSpace(service))
            return ServiceType.All;
        
        return service switch
        {
            "delivery" => ServiceType.Delivery,
            "pos" => ServiceType.Pos,
            "bulk_order" => ServiceType.BulkOrder,
            "food_program" => ServiceType.FoodProgram,
            "mobile_pos" => ServiceType.MobilePos,
            "online_payment" => ServiceType.OnlinePayment,
            "take_away" => ServiceType.TakeAway,
            _ => ServiceType.All
        };
    }

    /// <summary>
    /// After the fields are nulled, every update and subscribe method in this holder does nothing
    /// until FindControls sets them again.
    /// </summary>
    protected override void Cleanup()
    {
        base.Cleanup();

        _serviceFilteringNameTextView = null;
        _serviceFilteringIconImageView = null;
        _serviceFilteringCellView = null;
        _serviceFilteringCloseImageView = null;
    }
}
