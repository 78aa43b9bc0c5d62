/*
 * Binds a food program cell view model to a list item by writing its before-logo and after-logo
 * texts into two labels. Each label is skipped if the item layout lacks it, and Cleanup drops both
 * references.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.Discover.AffiliatePreview;
using DradaDor.Droid.Base.ViewHolders;

namespace DradaDor.Droid.Core.Discover.Preview;

public class FoodProgramViewHolder : ViewHolderBase<FoodProgramCellViewModel>
{
    private TextView? _beforeLogoLabelTextView;
    private TextView? _afterLogoLabelTextView;
    
    public FoodProgramViewHolder(View itemView) : base(itemView) { }

    protected override void FindControls(View view)
    {
        base.FindControls(view);
        
        _beforeLogoLabelTextView = view.FindViewById<TextView>(Resource.Id.beforeLogoLabelTextView);
        _afterLogoLabelTextView = view.FindViewById<TextView>(Resource.Id.afterlogoLabelTextView);
    }

    /// <summary>
    /// Reads the texts from CellViewModel each time bindings update, so a recycled holder shows the
    /// latest model's texts.
    /// </summary>
    protected override void UpdateBindings()
    {
        base.UpdateBindings();
        
        if (_beforeLogoLabelTextView is not null)
            _beforeLogoLabelTextView.Text = CellViewModel.BeforeLogoText;
        
        if (_afterLogoLabelTextView is not null)
            _afterLogoLabelTextView.Text = CellViewModel.AfterLogoText;
    }
    
    protected override void Cleanup()
    {
        base.Cleanup();

        _beforeLogoLabelTextView = null;
        _afterLogoLabelTextView = null;
    }
}
