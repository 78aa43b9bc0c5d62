/*
 * Shows a section title in the affiliate preview by writing the title view model's Text into the
 * one TextView of the store detail category title layout. Cleanup drops the reference.
 */
using Android.Views;
using DradaDor.Core.Modules.Discover.AffiliatePreview;
using DradaDor.Droid.Base.ViewHolders;

namespace DradaDor.Droid.Core.Discover.Preview
{
public class TitleCell : ViewHolderBase<TitleCellViewModel>
{
public TitleCell(View itemView) : base(itemView)
{
}

private Android.Widget.TextView _title;

protected override void FindControls(View view)
{
base.FindControls(view);
_title = view.FindViewById<Android.Widget.TextView>(Resource.Id.store_detail_category_title);
}

protected override void UpdateText()
{
if (_title != null)
{
_title.Text = CellViewModel.Text;
}
}

protected override void Cleanup()
{
base.Cleanup();
_title = null;
}
}
}
