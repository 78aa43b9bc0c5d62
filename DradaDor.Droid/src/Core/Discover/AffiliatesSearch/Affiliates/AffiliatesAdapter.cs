/*
 * Picks the cell layout and view holder for each row of the affiliates search list from the row's
 * AffiliatesSearchCellType. GetItemViewType turns that type into its int value. OnCreateViewHolder
 * casts the int back to choose an affiliate, empty-state or suggestion holder.
 */
using System;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Core.Modules.Discover.AffiliatesSearch.Affiliates;
using DradaDor.Droid.Core.Discover.Affiliates;

namespace DradaDor.Droid.Core.Discover.AffiliatesSearch.Affiliates;

public class AffiliatesAdapter : AffiliatesAdapterBase
{
    #region Constructors

    public AffiliatesAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public AffiliatesAdapter(bool withEmptyViewTopMargin) : base(withEmptyViewTopMargin) { }

    #endregion Constructors

    #region Implementation of RecyclerView.Adapter

    public override int GetItemViewType(int position)
    {
        // Used for an invalid position, for a cell type from another enum, or for an enum value
        // the switch does not list. OnCreateViewHolder casts it back to AffiliatesSearchCellType
        // like any other value.
        var defaultViewType = 0;
        if (!IsPositionValid(position))
        {
            return defaultViewType;
        }
        if (CellViewModels[position].CellType is not AffiliatesSearchCellType type)
        {
            return defaultViewType;
        }
        switch (type)
        {
            case AffiliatesSearchCellType.Item:
                return (int)AffiliatesSearchCellType.Item;

            case AffiliatesSearchCellType.Empty:
                return (int)AffiliatesSearchCellType.Empty;

            case AffiliatesSearchCellType.Suggestion:
                return (int)AffiliatesSearchCellType.Suggestion;
        }
        return defaultViewType;
    }

    public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
    {
        // Stays null for a view type that matches none of the three cases.
        RecyclerView.ViewHolder newViewHolder = null;

        switch ((AffiliatesSearchCellType)viewType)
        {
            case AffiliatesSearchCellType.Item:
                var view = InflateAffiliateCell(parent);
                newViewHolder = new Core.Discover.Affiliates.AffiliateViewHolder(view);
                break;
            case AffiliatesSearchCellType.Empty:
                // Goes through the base helper so the top padding chosen in the constructor
                // applies.
                var emptyView = InflateEmptyCell(parent);
                newViewHolder = new Core.Discover.Affiliates.EmptyViewHolder(emptyView);
                break;
            case AffiliatesSearchCellType.Suggestion:
                // Inflated with attachToRoot false because RecyclerView attaches the item view
                // itself; the parent only supplies layout parameters.
                var view3 = LayoutInflater.From(parent.Context)?.Inflate(Resource.Layout.ComponentList_Suggestion_Cell, parent, false);
                newViewHolder = new SuggestionViewHolder(view3);
                break;
        }
        return newViewHolder;
    }

    #endregion Implementation of RecyclerView.Adapter
}
