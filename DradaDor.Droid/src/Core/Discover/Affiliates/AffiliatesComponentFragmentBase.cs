/*
 * Base for fragments that show a list view model's cells through an affiliates adapter.
 * SetupControls asks the subclass for the adapter. UpdateBindings and any change to CellViewModels
 * then push the current cells into it with SetData. Cleanup disposes the adapter, so subclasses
 * can use it only between SetupControls and Cleanup.
 */
using Android.Views;
using DradaDor.Base.ViewModels.ComponentViewModels;
using DradaDor.Core.Modules.Discover.Affiliates;
using DradaDor.Droid.Base.ComponentFragments;

namespace DradaDor.Droid.Core.Discover.Affiliates;

public abstract class AffiliatesComponentFragmentBase<T> : ComponentFragmentBase<T> where T : ListComponentViewModelBase
{
    #region Abstract methods

    /// <summary>
    /// Called on every SetupControls run, and Cleanup disposes whatever it returned.
    /// </summary>
    protected abstract AffiliatesAdapterBase GetAffiliatesAdapter();

    #endregion Abstract methods

    #region Properties

    protected AffiliatesAdapterBase AffiliatesAdapter { get; private set; }

    #endregion Properties

    #region Overriden methods

    public override void SetupControls(View view)
    {
        base.SetupControls(view);

        AffiliatesAdapter = GetAffiliatesAdapter();
    }

    protected override void OnComponentViewModelPropertyChanged(string propertyName)
    {
        base.OnComponentViewModelPropertyChanged(propertyName);

        // Other property names are ignored here; only a replaced CellViewModels collection reaches
        // the adapter.
        if (propertyName == nameof(ListComponentViewModelBase.CellViewModels))
        {
            SetAffiliates();
        }
    }

    public override void UpdateBindings()
    {
        base.UpdateBindings();

        SetAffiliates();
    }

    private void SetAffiliates()
    {
        if (ComponentViewModel == null)
        {
            return;
        }

        AffiliatesAdapter?.SetData(ComponentViewModel.CellViewModels);
    }

    public override void Cleanup()
    {
        base.Cleanup();

        if (AffiliatesAdapter != null)
        {
            AffiliatesAdapter.Dispose();
            AffiliatesAdapter = null;
        }
    }

    #endregion Overriden methods
}
