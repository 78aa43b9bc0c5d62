/*
 * Binds the second-version link row: a title from the view model's Text and an icon picked by
 * ImageHelper from the MoreLinkType cell type. Values are pushed to the controls in
 * UpdateBindings, and cleanup disposes the icon view's wrapper.
 */
using Android.Widget;
using Android.Views;

using DradaDor.Droid.Base.ViewHolders;
using DradaDor.Core.Modules.Base.CellViewModels;
using DradaDor.Droid.Helpers;
using DradaDor.Models.Configuration;

namespace DradaDor.Droid.Base.ListCells
{
    public class LinkViewHolderV2 : ViewHolders.ViewHolderBase<LinkCellViewModelV2>
    {
        private TextView? _titleTextView;
        private ImageView? _cellIcon;

        public LinkViewHolderV2(View itemView) : base(itemView)
        {
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            // Controls are looked up on the passed view, not on ItemView.
            _titleTextView = view.FindViewById<TextView>(Resource.Id.txtView);
            _cellIcon = view.FindViewById<ImageView>(Resource.Id.imgArrow);
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            if (_titleTextView is not null)
            {
                _titleTextView.Text = CellViewModel.Text;
            }

            // A null or None cell type hides the icon, so a recycled row does not show
            // the previous row's icon.
            if (_cellIcon is not null && CellViewModel.CellType is MoreLinkType cellType && cellType != MoreLinkType.None)
            {
                var resourceId = ImageHelper.GetCellImageType(cellType, true);

                _cellIcon.SetImageResource(resourceId);
                // A resource id of 0 from the helper hides the icon as Invisible, which keeps its
                // layout space.
                _cellIcon.Visibility = resourceId == 0 ? ViewStates.Invisible : ViewStates.Visible;
            }
            else if (_cellIcon is not null)
            {
                _cellIcon.Visibility = ViewStates.Invisible;
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _titleTextView = null;
            // The icon's managed wrapper is disposed before its reference is dropped, while the
            // title view is only dereferenced.
            _cellIcon?.Dispose();
            _cellIcon = null;
        }
    }
}
