/*
 * Paints each progress bullet in a PIN row by choosing one of three background drawables from the
 * bullet's status.
 */
using Android.Views;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.SCA;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.SCA
{
    public class BulletViewHolder : ViewHolderBase<BulletCellViewModel>
    {
        public BulletViewHolder(View itemView) : base(itemView)
        {
        }

        public override void BindData(object data)
        {
            if (data is BulletCellViewModel bulletCellViewModel)
            {
                // Only Waiting, Error and Done change the background; any other status, or data
                // that is not a bullet view model, leaves the recycled view's current drawable in
                // place.
                switch (bulletCellViewModel.Status)
                {
                    case BulletStatus.Waiting:
                        ItemView?.SetBackgroundResource(Resource.Drawable.icon_progress_empty_white);
                        break;
                    case BulletStatus.Error:
                        ItemView?.SetBackgroundResource(Resource.Drawable.icon_progress_error);
                        break;
                    case BulletStatus.Done:
                        ItemView?.SetBackgroundResource(Resource.Drawable.icon_progress_full_green);
                        break;
                }
            }
        }
    }
}
