/*
 * Loads one gallery image into an ImageView with Glide and reacts to the result. UpdateBindings
 * takes the path from GetDataOrValue(null), sizes the request to the item view, and uses
 * NoImageIcon as both placeholder and error drawable. The holder itself is the request listener:
 * OnResourceReady switches the scale type to FitCenter and removes the background once a picture
 * arrives. Both callbacks return false, so Glide still puts the result or the error drawable into
 * the view itself.
 */
using System;
using Android.Views;
using Android.Widget;
using Bumptech.Glide;
using Bumptech.Glide.Request;
using DradaDor.Core.Modules.Discover.AffiliatePreview.Gallery;
using DradaDor.Droid.Base.ViewHolders;

namespace DradaDor.Droid.Core.Discover.Preview.Gallery
{
public class ImageCellViewHolder : ViewHolderBase<ImageCellViewModel>, IRequestListener, IDisposable
{
public ImageCellViewHolder(View itemView) : base(itemView) { }

private ImageView _imageElement;

protected override void FindControls(View view)
{
base.FindControls(view);
_imageElement = view.FindViewById<ImageView>(Resource.Id.imageElement);
}

protected override void UpdateBindings()
{
base.UpdateBindings();

if (_imageElement == null) { return; }

string imagePath = CellViewModel.GetDataOrValue(null);
Glide.With(ItemView.Context)
.Load(imagePath)
.AddListener(this)
.Override(ItemView.Width, ItemView.Height)
.Placeholder(Resource.Drawable.NoImageIcon)
.Error(Resource.Drawable.NoImageIcon)
.Into(_imageElement);
}

public bool OnResourceReady(Java.Lang.Object resource, Java.Lang.Object model, Bumptech.Glide.Request.Target.ITarget target, Bumptech.Glide.Load.DataSource dataSource, bool isFirstResource)
{
// The callback can arrive after Cleanup has cleared the field, so it returns without touching the
// view.
if (_imageElement == null)
{
return false;
}

_imageElement.SetScaleType(ImageView.ScaleType.FitCenter);
_imageElement.Background = null;
return false;
}

public bool OnLoadFailed(Bumptech.Glide.Load.Engine.GlideException e, Java.Lang.Object model, Bumptech.Glide.Request.Target.ITarget target, bool isFirstResource)
{
return false;
}

protected override void Cleanup()
{
base.Cleanup();
if (_imageElement != null)
{
_imageElement?.SetImageResource(0);
_imageElement = null;
}
}
}
}
