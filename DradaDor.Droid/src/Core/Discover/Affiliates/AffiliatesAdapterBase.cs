/*
 * Provides the shared inflation helpers for affiliate list adapters, one for affiliate cells and
 * one for the empty-state cell. The constructor flag decides whether the empty cell gets extra top
 * padding, and Cleanup resets that flag.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Core.Modules.Discover.Affiliates;
using DradaDor.Droid.Base.Adapters;
using DradaDor.Droid.Base.ViewHolders;
using DradaDor.Droid.Core.Discover.AffiliatesSearch.Affiliates;

namespace DradaDor.Droid.Core.Discover.Affiliates;

public abstract class AffiliatesAdapterBase : AdapterBase
{
    /// <summary>
    /// Passed to SetPadding, so it is a raw pixel value and is not converted from dp.
    /// </summary>
    private const int EmptyViewTopMargin = 30;
    private bool _withEmptyViewTopMargin;

    #region Constructors

    /// <summary>
    /// Runtime constructor that wraps an existing Java object; on this path the padding flag stays
    /// false.
    /// </summary>
    protected AffiliatesAdapterBase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    protected AffiliatesAdapterBase(bool withEmptyViewTopMargin)
    {
        _withEmptyViewTopMargin = withEmptyViewTopMargin;
    }

    #endregion Constructors

    #region Protected methods

    protected static View InflateAffiliateCell(ViewGroup parent)
    {
        var view = LayoutInflater.From(parent.Context)?.Inflate(Resource.Layout.ComponentList_Affiliate_Cell, parent, false);
        return view;
    }

    protected View InflateEmptyCell(ViewGroup parent)
    {
        var view = LayoutInflater.From(parent.Context)?.Inflate(Resource.Layout.ComponentList_Empty_Cell, parent, false);
        if (_withEmptyViewTopMargin && view != null)
        {
            // Sets the top padding to 30 pixels and the left, right and bottom padding to zero.
            view.SetPadding(0, EmptyViewTopMargin, 0, 0);
        }
        return view;
    }

    protected override void Cleanup()
    {
        base.Cleanup();
        _withEmptyViewTopMargin = false;
    }

    #endregion Protected methods
}
