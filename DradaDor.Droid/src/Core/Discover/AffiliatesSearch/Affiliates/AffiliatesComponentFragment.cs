/*
 * Shows the affiliates search results in a vertical RecyclerView. Its AffiliatesAdapter is created
 * with top padding on the empty-state cell.
 */
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Core.Modules.Discover.AffiliatesSearch.Affiliates;
using DradaDor.Droid.Core.Discover.Affiliates;

namespace DradaDor.Droid.Core.Discover.AffiliatesSearch.Affiliates;

public class AffiliatesComponentFragment : AffiliatesComponentFragmentBase<AffiliatesComponentViewModel>
{

    private RecyclerView _affiliatesRecyclerView;

    #region Overrides of ComponentFragmentBase

    protected override AffiliatesAdapterBase GetAffiliatesAdapter()
    {
        return new AffiliatesAdapter(true);
    }

    public override void FindControls(View view)
    {
        base.FindControls(view);

        _affiliatesRecyclerView = view.FindViewById<RecyclerView>(Resource.Id.affiliates_ListView);
    }

    public override void SetupControls(View view)
    {
        base.SetupControls(view);
        
        if (_affiliatesRecyclerView != null)
        {
            // Lets RecyclerView skip remeasuring itself when the adapter's contents change.
            _affiliatesRecyclerView.HasFixedSize = true;
            _affiliatesRecyclerView.SetLayoutManager(new LinearLayoutManager(view.Context, LinearLayoutManager.Vertical, false));
            // base.SetupControls above assigns AffiliatesAdapter, so this call must stay after it
            // or the list gets a null adapter.
            _affiliatesRecyclerView.SetAdapter(AffiliatesAdapter);
        }
    }

    public override void Cleanup()
    {
        base.Cleanup();
        // The base Cleanup disposes the adapter.
        _affiliatesRecyclerView = null;
    }

    #endregion Overrides of ComponentFragmentBase
}
