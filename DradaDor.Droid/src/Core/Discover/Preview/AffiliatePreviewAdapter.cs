/*
 * Builds the affiliate preview list by turning each cell view model's type into a RecyclerView
 * view type and creating the matching view holder. GetItemViewType reads CellType from the
 * CellViewModels list held by AdapterBase and casts it through AffiliatePreviewCellType to an int.
 * OnCreateViewHolder casts that int back and inflates the layout for that case. Filling each
 * holder with data is left to AdapterBase and the holder classes.
 */
using System;

using Android.Runtime;
using Android.Views;

using AndroidX.RecyclerView.Widget;

using DradaDor.Core.Modules.Discover.AffiliatePreview;
using DradaDor.Droid.Base.Adapters;
using DradaDor.Droid.Core.Discover.Preview.Gallery;

namespace DradaDor.Droid.Core.Discover.Preview
{
public class AffiliatePreviewAdapter : AdapterBase
{
public AffiliatePreviewAdapter()
{
}

protected AffiliatePreviewAdapter(IntPtr javaReference, JniHandleOwnership transfer)
: base(javaReference, transfer)
{
}

public override int GetItemViewType(int position)
{
// A position outside CellViewModels falls back to the base view type, so the list is never indexed
// out of range.
if (!IsPositionValid(position))
{
return base.GetItemViewType(position);
}

return (int)(AffiliatePreviewCellType)CellViewModels[position].CellType;
}

public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
{
RecyclerView.ViewHolder viewHolder = null;
// Every case inflates with attachToRoot false, because RecyclerView attaches the item view itself.
switch ((AffiliatePreviewCellType)viewType)
{
// Address and phone number rows share the single-text layout and holder.
case AffiliatePreviewCellType.AddressCell:
case AffiliatePreviewCellType.PhoneNumberCell:
{
viewHolder = new AffiliatePreviewSingleCellViewHolder(LayoutInflater
.From(parent.Context)?.Inflate(Resource.Layout.affiliate_preview_single_cell_layout, parent, false));
}
break;
case AffiliatePreviewCellType.ActionButtons:
{
viewHolder = new AffiliatePreviewButtonCellViewHolder(LayoutInflater
.From(parent.Context)?.Inflate(Resource.Layout.affiliate_preview_action_buttons_cell_layout,
parent, false));
}

break;

case AffiliatePreviewCellType.Gallery:
{
viewHolder = new GalleryCellViewHolder(LayoutInflater
.From(parent.Context)?.Inflate(
Resource.Layout.affiliate_preview_gallery_cell_layout, parent, false));
}

break;

case AffiliatePreviewCellType.AcceptedVeltalixCards:
{
viewHolder = new AffiliatePreviewBlockCellViewHolder(LayoutInflater
.From(parent.Context)?.Inflate(Resource.Layout.affiliate_preview_block_cell_layout, parent, false));
}

break;

case AffiliatePreviewCellType.SocialLinks:
{ viewHolder = new AffiliatePreviewSocialBlockCellViewHolder(LayoutInflater
.From(parent.Context)
?.Inflate(Resource.Layout.affiliate_preview_social_block_cell_layout, parent, false));
}

break;

case AffiliatePreviewCellType.FoodProgram:
{ viewHolder = new FoodProgramViewHolder(LayoutInflater
.From(parent.Context)?.Inflate(Resource.Layout
.food_program_content_cell, parent, false));
}

break;

case AffiliatePreviewCellType.Title:
{ viewHolder = new TitleCell(LayoutInflater
.From(parent.Context)?.Inflate(
Resource.Layout
.store_detail_category_title_element, parent, false));
}

break;

case AffiliatePreviewCellType.ServiceRow:
{ viewHolder = new AffiliatePreviewServiceElementCell(LayoutInflater
.From(parent.Context)?.Inflate(Resource.Layout.affiliate_preview_service_information_element,
parent, false));
}

break;

// Any view type without a case leaves viewHolder null, and that null is what gets returned.
default:
{ break; }
}

return viewHolder;
}

/// <summary>
/// The id is just the position, so it follows the slot and not the view model. For example,
/// whatever item sits at position 3 gets id 3.
/// </summary>
public override long GetItemId(int position)
{
return position;
}
}
}
