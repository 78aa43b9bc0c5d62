/*
 * Shows the empty-state message of the affiliate list by copying the cell view model's Text into a
 * single TextView.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Droid.Base.ViewHolders;

namespace DradaDor.Droid.Core.Discover.Affiliates;

public class EmptyViewHolder : ViewHolderBase
{
    private TextView _emptyText;

    #region Constructors

    public EmptyViewHolder(View view) : base(view) { }

    #endregion Constructors

    #region implementation of ViewHolderBase

    protected override void FindControls(View view)
    {
        base.FindControls(view);
        _emptyText = view.FindViewById<TextView>(Resource.Id.emptyView_Text);
    }

    protected override void UpdateText()
    {
        if (_emptyText != null)
        {
            // With no cell view model the text becomes null, which clears any message left from an
            // earlier binding of this recycled holder.
            _emptyText.Text = CellViewModel?.Text;
        }
    }

    protected override void Cleanup()
    {
        base.Cleanup();
        _emptyText = null;
    }

    #endregion implementation of ViewHolderBase
}
