/*
 * Shows a localized "no card" message and a button whose click runs an action supplied by the
 * caller. FindControls looks up the label and the button in the inflated layout, and SetupControls
 * then gives them their texts. The click handler is attached and detached in the subscribe
 * overrides, and Cleanup drops the action and the control references. The handler reads the action
 * field only at click time, so SetAddCardAction can set or replace the action at any point.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using DradaDor.Droid.Base.ViewBase;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.Discover.DiscoverViewState;

public class NoCardView : ConstraintLayoutViewBase
{
    private TextView? _noCardTextView;
    private Button?   _addCardButton;
    private Action?   _addCardAction;

    protected override int LayoutId => Resource.Layout.noCardContentLayout;
    
    public NoCardView(Context context) : base(context) { }
    
    /// <summary>
    /// JNI-handle constructor passed straight to the base, used when the Android runtime wraps an
    /// existing Java instance.
    /// </summary>
    public NoCardView(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

    protected override void FindControls(View view)
    {
        base.FindControls(view);
        
        _noCardTextView = view.FindViewById<TextView>(Resource.Id.noCardLabelTextView);
        _addCardButton  = view.FindViewById<Button>(Resource.Id.addCardButton);
    }
    
    protected override void SetupControls(View view)
    {
        base.SetupControls(view);
        
        if (_noCardTextView != null)
            _noCardTextView.Text = Strings.Affiliates_DialogService_NoCard_ErrorMessage;

        if (_addCardButton != null)
            _addCardButton.Text = Strings.Affiliates_DialogService_NoCard_Ok;
    }
    
    protected override void SubscribeToViewEvents()
    {
        base.SubscribeToViewEvents();

        if (_addCardButton != null)
            _addCardButton.Click += AddCardButtonOnClick;
    }
    
    /// <summary>
    /// Detaches the click handler before the base teardown, the reverse of the subscribe order.
    /// </summary>
    protected override void UnsubscribeFromViewEvents()
    {
        if (_addCardButton != null)
            _addCardButton.Click -= AddCardButtonOnClick;
        
        base.UnsubscribeFromViewEvents();
    }

    /// <summary>
    /// Replaces any earlier action; passing null makes later clicks do nothing.
    /// </summary>
    public void SetAddCardAction(Action? addCard)
    {
        _addCardAction = addCard;
    }
    
    /// <summary>
    /// Does nothing when no action was set or after Cleanup has cleared it.
    /// </summary>
    private void AddCardButtonOnClick(object? sender, EventArgs e)
    {
        _addCardAction?.Invoke();
    }

    /// <summary>
    /// Clearing the action means the view no longer holds whatever the caller's delegate captured.
    /// </summary>
    protected override void Cleanup()
    {
        base.Cleanup();

        _addCardAction    = null;
        _noCardTextView   = null;
        _addCardButton    = null;
    }
}
