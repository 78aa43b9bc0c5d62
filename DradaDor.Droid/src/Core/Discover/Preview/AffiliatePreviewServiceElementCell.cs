/*
 * Shows one service row as an icon next to a title. UpdateText writes Text into the title.
 * UpdateBindings maps the view model's ServiceType to a drawable through GetIconResource and hides
 * the icon when the type has no mapping. Cleanup clears the image and drops both view references.
 */
using Android.Views;
using DradaDor.Core.Modules.Discover.AffiliatePreview;
using DradaDor.Droid.Base.ViewHolders;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Core.Discover.Preview
{
public class AffiliatePreviewServiceElementCell : ViewHolderBase<ServiceInformationCellViewModel>
{
public AffiliatePreviewServiceElementCell(View itemView) : base(itemView)
{
}

private Android.Widget.ImageView _iconId;
private Android.Widget.TextView _title;

protected override void FindControls(View view)
{
base.FindControls(view);
_iconId = view.FindViewById<Android.Widget.ImageView>(Resource.Id.serviceElementIcon);
_title = view.FindViewById<Android.Widget.TextView>(Resource.Id.serviceTitle);
}

protected override void UpdateText()
{
if (_title != null)
{
_title.Text = CellViewModel.Text;
}
}

protected override void UpdateBindings()
{
base.UpdateBindings();

if (_iconId == null) { return; }

int resourceId = GetIconResource();

// -1 is GetIconResource's value for an unmapped type. Invisible, unlike Gone, keeps the icon's
// space, so the title does not shift sideways.
if (resourceId == -1)
{
_iconId.Visibility = ViewStates.Invisible;
return;
}

// A mapped type sets Visibility back, so a holder once hidden by an unmapped type shows
// its icon again when reused.
_iconId.Visibility = ViewStates.Visible;
_iconId.SetImageResource(resourceId);
}

/// <summary>
/// For example, Coffee maps to CoffeeMugIcon and Alcohol to BeerGlassIcon. Any ServiceType without
/// a case, including values added later, yields -1.
/// </summary>
private int GetIconResource()
{
switch (CellViewModel.ServiceType)
{
case ServiceType.Lunch: { return Resource.Drawable.MenuIcon; }
case ServiceType.Coffee: { return Resource.Drawable.CoffeeMugIcon; }
case ServiceType.Space: { return Resource.Drawable.LocationIcon; }
case ServiceType.Snack: { return Resource.Drawable.MealIcon; }
case ServiceType.Water_Availability: { return Resource.Drawable.WaterOutletIcon; }
case ServiceType.Alcohol: { return Resource.Drawable.BeerGlassIcon; }
default: { return -1; }
}
}

protected override void Cleanup()
{
base.Cleanup();
// Resource id 0 clears the drawable before the reference is dropped.
_iconId.SetImageResource(0);
_iconId = null;
_title = null;
}
}
}
