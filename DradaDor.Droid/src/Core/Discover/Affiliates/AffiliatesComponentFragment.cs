/*
 * Shows the affiliate list in an AffiliatesListSlider, using the AffiliatesAdapter that the base
 * fragment obtains from GetAffiliatesAdapter.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.Discover.Affiliates;
using DradaDor.Droid.Base.ComponentFragments;
using DradaDor.Droid.Controls;

namespace DradaDor.Droid.Core.Discover.Affiliates;

public class AffiliatesComponentFragment : AffiliatesComponentFragmentBase<AffiliatesComponentViewModel>
{
    private AffiliatesListSlider _affiliatesListSlider;

    #region Implementation of ComponentFragmentBase

    protected override AffiliatesAdapterBase GetAffiliatesAdapter()
    {
        return new AffiliatesAdapter();
    }

    public override void FindControls(View view)
    {
        base.FindControls(view);

        _affiliatesListSlider = view.FindViewById<AffiliatesListSlider>(Resource.Id.affiliates_ListView);
    }

    public override void SetupControls(View view)
    {
        base.SetupControls(view);
        // Runs after base.SetupControls because that call creates AffiliatesAdapter; reversing the
        // order would hand the slider a null adapter.
        _affiliatesListSlider?.InitMenuAdapter(AffiliatesAdapter);
    }

    public override void Cleanup()
    {
        base.Cleanup();

        // The base Cleanup disposes the adapter, so only the slider reference is dropped here.
        _affiliatesListSlider = null;
    }

    #endregion Implementation of ComponentFragmentBase
}
