/*
 * Shows a single localized message saying no map is needed. It has no events or actions: it finds
 * its text view, sets the text and clears the reference in Cleanup.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using DradaDor.Droid.Base.ViewBase;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.Discover.DiscoverViewState;

public class NoMapNeededView : ConstraintLayoutViewBase
{
    private TextView? _noMapNeededMessageText;

    protected override int LayoutId => Resource.Layout.noMapNeededContentLayout;
    
    public NoMapNeededView(Context context) : base(context) { }
    
    /// <summary>
    /// Protected JNI-handle constructor, used when the runtime wraps an existing Java instance.
    /// </summary>
    protected NoMapNeededView(System.IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    
    protected override void FindControls(View view)
    {
        base.FindControls(view);
        
        _noMapNeededMessageText = view.FindViewById<TextView>(Resource.Id.noMapNeededMessageText);
    }
    
    protected override void SetupControls(View view)
    {
        base.SetupControls(view);

        // The null check skips setting the text if the layout has no view with this id.
        if (_noMapNeededMessageText != null)
            _noMapNeededMessageText.Text = Strings.Affiliates_No_Map_Needed;
    }

    protected override void Cleanup()
    {
        base.Cleanup();
        
        _noMapNeededMessageText = null;
    }
}
