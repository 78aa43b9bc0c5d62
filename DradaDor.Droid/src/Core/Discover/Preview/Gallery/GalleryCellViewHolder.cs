/*
 * Hosts a nested horizontal RecyclerView that shows the gallery images. FindControls creates a
 * horizontal LinearLayoutManager and a new GalleryAdapter for each inflated view. UpdateBindings
 * hands the gallery view model's child CellViewModels to that adapter with SetData. Cleanup
 * disposes the adapter and drops both references.
 */
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Core.Modules.Discover.AffiliatePreview.Gallery;
using DradaDor.Droid.Base.ViewHolders;

namespace DradaDor.Droid.Core.Discover.Preview.Gallery
{
public class GalleryCellViewHolder : ViewHolderBase<GalleryCellViewModel>
{
public GalleryCellViewHolder(View itemView) : base(itemView) { }

private RecyclerView _imageRecyclerView;
private GalleryAdapter _imageAdapter;

protected override void FindControls(View view)
{
base.FindControls(view);
_imageRecyclerView = view.FindViewById<RecyclerView>(Resource.Id.imageRecyclerView);
// The layout manager uses a horizontal orientation and reverseLayout set to false, so images run
// left to right.
LinearLayoutManager layoutManager = new LinearLayoutManager(ItemView.Context, LinearLayoutManager.Horizontal, false);
_imageAdapter = new GalleryAdapter();
_imageRecyclerView?.SetLayoutManager(layoutManager);
_imageRecyclerView?.SetAdapter(_imageAdapter);
}

protected override void UpdateBindings()
{
base.UpdateBindings();
// _imageAdapter is created in FindControls and set to null in Cleanup, so this call is only valid
// between those two steps.
_imageAdapter.SetData(CellViewModel.CellViewModels);
}

protected override void Cleanup()
{
base.Cleanup();
_imageAdapter?.Dispose();
_imageAdapter = null;
_imageRecyclerView = null;
}
}
}
