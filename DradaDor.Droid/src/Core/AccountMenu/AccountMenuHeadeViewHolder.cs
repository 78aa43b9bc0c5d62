/*
 * A RecyclerView view holder that binds an AccountMenuHeaderCellViewModel to a header row.
 * FindControls caches the icon and title views, and UpdateBindings writes the cell's Text to the
 * title. It also takes the icon resource from ImageHelper according to the cell type, and Cleanup
 * releases both views.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.AccountPage;
using DradaDor.Droid.Base.ViewHolders;
using DradaDor.Droid.Helpers;
using DradaDor.Models.Configuration;

namespace DradaDor.Droid.Core.AccountMenu
{
    /// <summary>
    /// The AccountMenuHeadeViewHolder is used in the AccountMenuAdapter for the RecyclerView.
    /// </summary>
    public class AccountMenuHeadeViewHolder : ViewHolderBase<AccountMenuHeaderCellViewModel>
    {
        private ImageView _cellIcon;
        private TextView _celltitle;

        public AccountMenuHeadeViewHolder(View itemView) : base(itemView) { }

        protected override void Cleanup()
        {
            base.Cleanup();

            // Only the icon wrapper is disposed. The title reference is just dropped.
            _celltitle = null;
            _cellIcon?.Dispose();
            _cellIcon = null;
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _cellIcon = view.FindViewById<ImageView>(Resource.Id.cell_icon);
            _celltitle = view.FindViewById<TextView>(Resource.Id.title);
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            if (CellViewModel == null)
            {
                return;
            }

            if (_celltitle != null)
            {
                _celltitle.Text = CellViewModel.Text;
            }

            if (_cellIcon != null)
            {
                // The icon changes only when CellType is a MoreLinkType other than None. For any
                // other type it keeps its current image and visibility.
                if (CellViewModel.CellType is MoreLinkType type && type != MoreLinkType.None)
                {
                    var cellIconDrawableRes = ImageHelper.GetCellImageType(type, true);
                    _cellIcon.SetImageResource(cellIconDrawableRes);
                    // A resource id of 0 makes the icon Invisible, not Gone, so it still keeps its
                    // space in the row.
                    _cellIcon.Visibility = cellIconDrawableRes == 0 ? ViewStates.Invisible : ViewStates.Visible;
                }
            }
        } 
    }
}
