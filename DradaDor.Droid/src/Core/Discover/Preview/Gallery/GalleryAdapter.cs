/*
 * Builds the image cells of the nested gallery list. GetItemViewType returns the CellType of the
 * view model at a position, or 0 when the position is out of range. OnCreateViewHolder builds an
 * ImageCellViewHolder only for GalleryImage and returns null for every other view type.
 */
using System;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Core.Modules.Discover.AffiliatePreview.Gallery;
using DradaDor.Droid.Base.Adapters;

namespace DradaDor.Droid.Core.Discover.Preview.Gallery
{
public class GalleryAdapter : AdapterBase
{
protected GalleryAdapter(IntPtr javaReference, JniHandleOwnership transfer)
: base(javaReference, transfer) { }

public GalleryAdapter() { }

public override int GetItemViewType(int position)
{
// An out-of-range position gets 0 directly, unlike the preview adapter, which asks the base class.
if (!IsPositionValid(position)) { return 0; }

return (int)(GalleryCellType)CellViewModels[position].CellType;
}

public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
{
RecyclerView.ViewHolder viewHolder = null;

if (viewType == (int)GalleryCellType.GalleryImage)
{
viewHolder = new ImageCellViewHolder(LayoutInflater
.From(parent.Context)
?.Inflate(Resource.Layout.affiliate_preview_image_cell_layout, parent, false));
}

return viewHolder;
}
}
}
