/*
 * Binds one affiliate cell view model to the AffiliateListViewItem inside the inflated cell
 * layout. FindControls locates the item, UpdateText sets its title from Text, UpdateBindings
 * pushes address, categories, distance and details visibility, and Cleanup disposes it.
 */
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Core.Modules.Discover.Affiliates;
using DradaDor.Droid.Base.ViewHolders;
using DradaDor.Droid.Controls;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.Discover.Affiliates;

public class AffiliateViewHolder : ViewHolderBase<AffiliateCellViewModel>
{
    private AffiliateListViewItem _affiliateItem;

    #region Constructors

    public AffiliateViewHolder(View view) : base(view) { }

    #endregion Constructors

    #region Implementation of ViewHolderBase

    protected override void FindControls(View view)
    {
        base.FindControls(view);
        _affiliateItem = view.FindViewById<AffiliateListViewItem>(Resource.Id.affiliate_listViewItem);
    }

    protected override void UpdateText()
    {
        _affiliateItem?.UpdateTitle(CellViewModel?.Text);
    }

    protected override void UpdateBindings()
    {
        base.UpdateBindings();

        // With either one missing, none of the four setters runs and the item keeps what it showed
        // before.
        if (_affiliateItem != null && CellViewModel != null)
        {
            _affiliateItem.UpdateAddress(CellViewModel.Address);
            _affiliateItem.UpdateCategories(CellViewModel.Categories);
            _affiliateItem.UpdateDistance(CellViewModel.Distance);
            _affiliateItem.UpdateDetailsVisibility(CellViewModel.IsCategoriesDistanceViewVisible);
        }
    }

    protected override void Cleanup()
    {
        base.Cleanup();
        _affiliateItem?.Dispose();
        // Dropping the reference turns later text and binding updates into no-ops through their
        // null checks.
        _affiliateItem = null;
    }

    #endregion Implementation of ViewHolderBase
}
