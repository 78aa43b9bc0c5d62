/*
 * RecyclerView adapter that inflates the same service filter cell layout for every item. Each
 * ServiceFilteringCellViewHolder is bound to the cell view model at the same index in the base
 * class's CellViewModels list.
 */
using System.Collections.Generic;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Java.Lang;
using DradaDor.Droid.Base.Adapters;
using DradaDor.Droid.Base.ViewHolders;

namespace DradaDor.Droid.Core.Discover.ServiceFiltering;

public class ServiceFilteringAdapter : AdapterBase
{
    protected ServiceFilteringAdapter(nint javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public ServiceFilteringAdapter()
    { }    
    
    public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position, IList<Object>? payloads)
    {
        base.OnBindViewHolder(holder, position, payloads);

        // Holders of any other type are left as the base bound them.
        if (holder is ServiceFilteringCellViewHolder viewHolder)
            viewHolder.SetData(CellViewModels[position]);
    }
    
    public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
    {
        // attachToRoot is false so the RecyclerView adds the cell itself while the parent's layout
        // parameters are still applied.
        var rootView = LayoutInflater.From(parent.Context)?.Inflate(Resource.Layout.serviceFilterCellLayout, parent, false);

        return new ServiceFilteringCellViewHolder(rootView);
    }
}
